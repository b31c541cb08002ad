using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Binds the command of a form property's editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class CommandBindingAttribute : BindingAttribute
    {
        public CommandBindingAttribute()
        {
        }

        public CommandBindingAttribute(string path)
            : base(path)
        {
        }
    }
}
