using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Binds the selected items of a form property's editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class SelectedItemsBindingAttribute : BindingAttribute
    {
        public SelectedItemsBindingAttribute()
        {
        }

        public SelectedItemsBindingAttribute(string path)
            : base(path)
        {
        }
    }
}
