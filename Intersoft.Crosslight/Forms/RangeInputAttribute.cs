using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// The range of a numeric property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class RangeInputAttribute : Attribute
    {
        public object MinValue { get; set; }

        public object MaxValue { get; set; }
    }
}
