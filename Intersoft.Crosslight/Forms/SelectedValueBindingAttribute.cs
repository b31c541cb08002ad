using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Binds the selected value of a form property's editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class SelectedValueBindingAttribute : BindingAttribute
    {
        public SelectedValueBindingAttribute()
        {
        }

        public SelectedValueBindingAttribute(string path)
            : base(path)
        {
        }
    }
}
