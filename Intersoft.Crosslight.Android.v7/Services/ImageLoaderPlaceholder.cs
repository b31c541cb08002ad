namespace Intersoft.Crosslight.Android.v7.Services
{
    /// <summary>
    /// The image shown in place of an image while it loads: a drawable resource name or an image
    /// path, as the load request gives it.
    /// </summary>
    public class ImageLoaderPlaceholder
    {
        public ImageLoaderPlaceholder(string image)
        {
            this.Image = image;
        }

        public string Image { get; private set; }

        public static implicit operator ImageLoaderPlaceholder(string image)
        {
            return image != null ? new ImageLoaderPlaceholder(image) : null;
        }
    }
}
