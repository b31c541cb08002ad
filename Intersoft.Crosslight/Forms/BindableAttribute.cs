using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Marks a form property whose value is bound to its editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class BindableAttribute : Attribute
    {
    }
}
