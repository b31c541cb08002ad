using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// The editor of a form property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class EditorAttribute : Attribute
    {
        public EditorAttribute()
        {
            this.IsEnabled = true;
        }

        public EditorAttribute(EditorType editorType)
            : this()
        {
            this.EditorType = editorType;
        }

        public EditorType EditorType { get; set; }

        public bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the name of a custom editor (a layout name when the source is Layout).
        /// </summary>
        public string CustomEditorIdentifier { get; set; }

        public CustomEditorSource CustomEditorSource { get; set; }
    }
}
