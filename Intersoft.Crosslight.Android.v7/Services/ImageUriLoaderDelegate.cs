using System;

using Android.Widget;

using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android.v7.Services
{
    /// <summary>
    /// Links an image loader context to its ImageView through an attached property. This lets a
    /// finished download tell whether the view still wants that address.
    /// </summary>
    public class ImageUriLoaderDelegate : ImageLoaderDelegate, IDisposable
    {
        public ImageUriLoaderDelegate(ImageLoader imageLoader)
        {
            ImageLoader = imageLoader;
        }

        ImageLoader imageLoader;
        public ImageLoader ImageLoader 
        {
            get { return imageLoader; }
            private set { imageLoader = value; }
        }

        public override void Canceled(IImageLoaderContext context, string reason)
        {
            base.Canceled(context, reason);

            Reset(context);

        }

        /// <summary>
        /// Only contexts whose UserData is an ImageView are handled; other results are ignored.
        /// </summary>
        public override void Completed(IImageLoaderContext context, byte[] resultData)
        {
            base.Completed(context, resultData);

            Object userData = context.UserData;
            
            if (userData is ImageView) // If user data is an ImageView
            {
                // Try to get the image from the ImageView's associated ImageLoaderContext
                ImageView imageView = userData as ImageView;
                IImageLoaderContext resourceContext = imageView.GetPropertyValue<IImageLoaderContext>(BindableProperties.ImageLoaderContextProperty);
                
                // The view may have been reused for another address since the request began. The
                // image is applied only when the URLs still match, and then the link is cleared.
                if (resourceContext != null && resourceContext.Url == context.Url) // If the context that's attached is same, then load image and remove the context
                {
                    LoadImage(imageView, context, resultData);

                    imageView.SetPropertyValue(BindableProperties.ImageLoaderContextProperty, null);
                }
                else if (context.Cache != null) // Otherwise, the ImageView had a different context, so load it only when a Cache is used
                    LoadImage(imageView, context, resultData);

            }

        }
        
        /// <summary>
        /// Must run before Completed, which compares against the context attached here; a later
        /// request for the same view replaces it.
        /// </summary>
        public override void Initializing(IImageLoaderContext context)
        {
            base.Initializing(context);

            // Attach context to the ImageView to be used later at Completed
            Object userData = context.UserData;

            if (userData is ImageView) // If we specified an ImageView to use, use it to bind the context
            {
                ImageView imageView = userData as ImageView;
                imageView.SetPropertyValue(BindableProperties.ImageLoaderContextProperty, context);
            }
        }

        private void LoadImage(ImageView imageView, IImageLoaderContext context, byte[] resultData)
        {
            // After Dispose the loader is null and completed downloads are silently dropped.
            if (ImageLoader != null)
                ImageLoader.LoadUsingAsyncTask(imageView, resultData, context.PlaceholderImage, context.Settings, context.Url);
        }

        private void Reset(IImageLoaderContext context)
        {
            Object userData = context.UserData;
            
            if (userData is ImageView)
            {
                ImageView imageView = userData as ImageView;
                imageView.SetPropertyValue(BindableProperties.ImageLoaderContextProperty, null);
            }
        }
        
        
        public void Dispose()
        {
            ImageLoader = null;
        }
    }
}
