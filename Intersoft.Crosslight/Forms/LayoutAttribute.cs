using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// The size of a property's editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class LayoutAttribute : Attribute
    {
        public float Height { get; set; }

        public float Width { get; set; }

        public LayoutStyle Style { get; set; }
    }
}
