namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// What a camera capture takes and the size of its thumbnail.
    /// </summary>
    public class CameraCaptureSettings
    {
        /// <summary>The thumbnail size used when none is given.</summary>
        public const int DefaultThumbnailSize = 256;

        public CameraCaptureSettings()
        {
            this.ImageResultMode = ImageResultMode.Original;
        }

        public CameraCaptureMode CaptureMode { get; set; }

        public bool AllowEditing { get; set; }

        public int ThumbnailWidth { get; set; }

        public int ThumbnailHeight { get; set; }

        public ImageResultMode ImageResultMode { get; set; }

        /// <summary>
        /// Returns the image settings of the capture, with the default thumbnail size where none is set.
        /// </summary>
        public CameraCaptureSettings GetImageSettings()
        {
            return new CameraCaptureSettings
            {
                CaptureMode = this.CaptureMode,
                AllowEditing = this.AllowEditing,
                ImageResultMode = this.ImageResultMode,
                ThumbnailWidth = this.ThumbnailWidth > 0 ? this.ThumbnailWidth : DefaultThumbnailSize,
                ThumbnailHeight = this.ThumbnailHeight > 0 ? this.ThumbnailHeight : DefaultThumbnailSize
            };
        }
    }
}
