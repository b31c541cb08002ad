using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// How an image picker property takes its picture.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ImagePickerAttribute : Attribute
    {
        public string ActivateCommand { get; set; }

        /// <summary>Gets or sets whether the picked image is offered for cropping.</summary>
        public bool AllowEditing { get; set; }

        public string PickerResultCommand { get; set; }

        public bool UseThumbnailResult { get; set; }

        public Intersoft.Crosslight.Mobile.ImageResultMode ImageResultMode { get; set; }

        public int ThumbnailHeight { get; set; }

        public int ThumbnailWidth { get; set; }
    }
}
