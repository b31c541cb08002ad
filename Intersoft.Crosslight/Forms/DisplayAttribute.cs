using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// The caption, image and empty text of a form property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class DisplayAttribute : Attribute
    {
        public string Caption { get; set; }

        public string CaptionKey { get; set; }

        public string Image { get; set; }

        public int MaxNumberOfLines { get; set; }

        public string NullValueText { get; set; }

        public string NullValueTextKey { get; set; }
    }
}
