using System.Collections.Generic;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// The style last applied to a view and the view's own attributes from before any style, so
    /// that clearing the style restores them.
    /// </summary>
    public class RuntimeStyles
    {
        public RuntimeStyles()
        {
            this.DefaultAttributes = new Dictionary<string, object>();
        }

        public StyleAttributes AppliedStyle { get; set; }

        public Dictionary<string, object> DefaultAttributes { get; private set; }

        /// <summary>
        /// Records a default once: the first value kept is the view's own, later calls (made after
        /// a style changed the view) do not overwrite it.
        /// </summary>
        public void AddDefaultAttribute(string name, object value)
        {
            if (!this.DefaultAttributes.ContainsKey(name))
                this.DefaultAttributes.Add(name, value);
        }
    }
}
