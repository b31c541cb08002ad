namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// What a camera or media picker gave back.
    /// </summary>
    public class MediaPickerResult
    {
        public MediaPickerResult(bool isCancelled)
        {
            this.IsCancelled = isCancelled;
        }

        public MediaPickerResult(byte[] imageData)
        {
            this.ImageData = imageData;
        }

        public MediaPickerResult(byte[] imageData, byte[] thumbnailImageData)
        {
            this.ImageData = imageData;
            this.ThumbnailImageData = thumbnailImageData;
        }

        public MediaPickerResult(string filePath)
        {
            this.FilePath = filePath;
        }

        public bool IsCancelled { get; private set; }

        public byte[] ImageData { get; private set; }

        public byte[] ThumbnailImageData { get; private set; }

        public string FilePath { get; private set; }
    }
}
