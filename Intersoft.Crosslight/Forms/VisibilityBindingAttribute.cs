using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Binds the visibility of a form property's editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class VisibilityBindingAttribute : BindingAttribute
    {
        public VisibilityBindingAttribute()
        {
        }

        public VisibilityBindingAttribute(string path)
            : base(path)
        {
        }
    }
}
