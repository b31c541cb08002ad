using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// The size of a signature pad property and of the image it makes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class SignaturePadAttribute : Attribute
    {
        public float Height { get; set; }

        public float Width { get; set; }

        public int TargetHeight { get; set; }

        public int TargetWidth { get; set; }
    }
}
