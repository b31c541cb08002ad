using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Whether a form property can be edited.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class EditableAttribute : Attribute
    {
        public bool AllowEdit { get; set; }
    }
}
