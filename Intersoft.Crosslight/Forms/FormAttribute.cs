using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Marks a type as the UI metadata of a form.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class FormAttribute : Attribute
    {
    }
}
