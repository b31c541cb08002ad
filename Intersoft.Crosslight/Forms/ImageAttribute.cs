using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// How an image property is shown.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ImageAttribute : Attribute
    {
        public string Placeholder { get; set; }

        public ControlHorizontalAlignment HorizontalAlignment { get; set; }

        public string AddCaption { get; set; }

        public string AddCaptionKey { get; set; }

        public string EditCaption { get; set; }

        public string EditCaptionKey { get; set; }

        public float Height { get; set; }

        public float Width { get; set; }

        public bool UseCircleMask { get; set; }
    }
}
