using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// How a string property is typed in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class StringInputAttribute : Attribute
    {
        public bool AcceptLineBreak { get; set; }

        public bool AutoResize { get; set; }

        public TextAlignment Alignment { get; set; }

        public AutoCorrectionType AutoCorrection { get; set; }

        public ClearButtonVisibility ClearButtonVisibility { get; set; }

        public InputType InputType { get; set; }

        public bool IsSecure { get; set; }

        public float MaxHeight { get; set; }

        public int MaxLength { get; set; }

        public float MinHeight { get; set; }

        public string PlaceHolderKey { get; set; }

        public string Placeholder { get; set; }

        public bool ReadOnly { get; set; }

        public ReturnKeyType ReturnKeyType { get; set; }
    }
}
