using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Binds the enabled of a form property's editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class EnabledBindingAttribute : BindingAttribute
    {
        public EnabledBindingAttribute()
        {
        }

        public EnabledBindingAttribute(string path)
            : base(path)
        {
        }
    }
}
