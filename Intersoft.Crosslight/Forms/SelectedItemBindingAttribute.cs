using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Binds the selected item of a form property's editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class SelectedItemBindingAttribute : BindingAttribute
    {
        public SelectedItemBindingAttribute()
        {
        }

        public SelectedItemBindingAttribute(string path)
            : base(path)
        {
        }
    }
}
