/*
 * Builds a Drawable from an image source on a background thread and applies it to an ImageView.
 * The view is held through a Java weak reference, and each callback resolves it again, giving up
 * when it is gone. DoInBackground passes the ImageLoaderData to CreateDrawable, which picks an
 * overload by the source's runtime type, can round the corners, can wrap the result in an
 * AnimationDrawable, and updates the cache dictionary under ImageUri. OnPostExecute hands the
 * result to FinalizeDrawable, which sets it on the view and clears the view's AsyncTaskProperty;
 * cancellation clears that property as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Widget;
using Android.Util;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Android.v7.Services
{
    public class ImageLoaderTask : AsyncTask
    {
        public ImageLoaderTask(ImageView imageView)
        {
            // A weak reference lets the view be collected while the task still runs; GetImageView
            // then returns null and the callbacks skip their work.
            this.imageView = new Java.Lang.Ref.WeakReference(imageView);
        }

        private Java.Lang.Ref.WeakReference imageView;
        private Java.Lang.Ref.WeakReference ImageView
        {
            get { return imageView; }
            set { imageView = value; }
        }



        /// <summary>
        /// Clears the view's AsyncTaskProperty so the view no longer points at this task; does
        /// nothing once the view has been collected.
        /// </summary>
        public void CancelAction()
        {
            ImageView imageView = GetImageView();

            if (imageView != null)
                imageView.SetPropertyValue(ImageLoaderProperties.AsyncTaskProperty, null);
        }

        /// <summary>
        /// The type checks are separate ifs, so the last matching branch wins. A source that is
        /// null, or of any other type, leaves the result null; in that case the cache code below
        /// removes an existing entry under ImageUri.
        /// </summary>
        internal static Drawable CreateDrawable(ImageView imageView, ImageLoaderData imageLoaderData)
        {
            Drawable result = null;

            if (imageLoaderData != null) // If there is an imageLoader data
            {
                ImageLoaderSettings imageLoaderSettings = imageLoaderData.ImageLoaderSettings;
                ImageLoaderPlaceholder placeholderImage = imageLoaderData.ImagePlaceholder;

                ImageSettings imageSettings = imageLoaderData.ImageSettings;

                object imageSource = imageLoaderData.ImageSource;
                
                // Rounding needs CornerRadius above zero. Animation needs AnimateOnLoad and a
                // drawable already on the view, because the transition starts from that current
                // drawable.
                bool useCornerRadius = imageSettings != null && imageSettings.CornerRadius > 0;
                bool useAnimation = false;
                
                if (imageLoaderSettings != null)
                    useAnimation = imageLoaderSettings.AnimateOnLoad && imageView.Drawable != null;
                

                if (imageSource is byte[])  // If this is a byte array
                {
                    byte[] bytes = imageSource as byte[];
                    result = CreateDrawable(imageView, bytes, useCornerRadius, useAnimation, imageSettings);
                }

                if (imageSource is Bitmap) // If this is a bitmap
                {
                    Bitmap bitmap = imageSource as Bitmap;
                    result = CreateDrawable(imageView, bitmap, useCornerRadius, useAnimation, imageSettings);
                }

                if (imageSource is int) // If this is primitive int
                {
                    int resourceId = (int)imageSource;

                    // Resource ids of zero or below are skipped, which leaves the result null.
                    if (resourceId > 0)
                        result = CreateDrawable(imageView, resourceId, useCornerRadius, useAnimation, imageSettings);
                }

                if (imageSource is string && !string.IsNullOrEmpty((string)imageSource))
                {
                    string resourcePath = imageSource.ToString(); // If it's not, perhaps it's a string that has a resource path ( e.g. @drawable/background_sd )

                    // content: URIs are read into bytes and decoded like a byte array source; if
                    // no bytes come back, the result stays null.
                    if (resourcePath.StartsWith("content:", StringComparison.InvariantCultureIgnoreCase))
                    {
                        byte[] bytes = resourcePath.GetLocalImageFile();

                        if (bytes != null)
                            result = CreateDrawable(imageView, bytes, useCornerRadius, useAnimation, imageSettings);
                    }
                    else
                        result = CreateDrawable(imageView, resourcePath, useCornerRadius, useAnimation, imageSettings);
                }
            }


            string key = imageLoaderData.ImageUri;

            // When a key and cache exist, a successful load adds or replaces the entry under that
            // key. A failed load removes any existing entry, so a stale image is not served again;
            // if there is no entry, nothing changes.
            if (!string.IsNullOrEmpty(key) && imageLoaderData.ImageCaches != null)
            {
                Drawable image = result;

                if (image is AnimationDrawable)
                    image = (image as AnimationDrawable).After; // If the specific cached drawable was an AnimationDrawable, use the after point, which is the loaded drawable

                if (imageLoaderData.ImageCaches.ContainsKey(key)) // If this key does exist in the Dictionary
                {
                    if (image != null) // If we were able to load a drawable get an imageCache
                        imageLoaderData.ImageCaches[key] = image;
                    else// If we can't load a drawable get an imageCache
                        imageLoaderData.ImageCaches.Remove(key);
                }
                else // If this key does not exist in the Dictionary
                {
                    if (image != null) // If we were able to load a drawable get an imageCache
                        imageLoaderData.ImageCaches.Add(key, image);
                }
            }


            return result;
        }

        internal static Drawable CreateDrawable(ImageView imageView, byte[] bytes, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
        {
            // The bytes are decoded and sized against the view's current Width and Height, then
            // handled as a Bitmap source.
            Bitmap bitmap = BitmapUtility.LoadAndResizeBitmap(bytes, imageView.Width, imageView.Height);
            return CreateDrawable(imageView, bitmap, useCornerRadius, useAnimation, imageSettings);
        }

        internal static Drawable CreateDrawable(ImageView imageView, Bitmap bitmap, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
        {
            Drawable result = null;

            // The rounded drawable takes the view's size and scale type, so it is cut to fit the
            // view as laid out.
            if (useCornerRadius)
                result = CreateRoundedDrawable(bitmap, imageView, imageSettings);
            else
                result = new BitmapDrawable(bitmap);

            if (useAnimation)
                result = new AnimationDrawable(imageView.Drawable, result);

            return result;
        }

        internal static Drawable CreateDrawable(ImageView imageView, int resourceId, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
        {
            // The drawable is resolved through the application context's resources, not the view's
            // own context.
            Drawable drawable = global::Android.App.Application.Context.Resources.GetDrawable(resourceId);
            
            return CreateDrawable(imageView, drawable, useCornerRadius, useAnimation, imageSettings);
        }

        internal static Drawable CreateDrawable(ImageView imageView, Drawable drawable, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
        {
            // Rounding works only on a BitmapDrawable. For any other drawable,
            // CreateRoundedDrawable returns null, so this overload returns null, or an
            // AnimationDrawable wrapping null when animation is on.
            if (useCornerRadius)
                drawable = CreateRoundedDrawable(drawable, imageView, imageSettings);

            if (useAnimation)
                drawable = new AnimationDrawable(imageView.Drawable, drawable);

            return drawable;
        }

        internal static Drawable CreateDrawable(ImageView imageView, string resourcePath, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
        {
            // Assets and Xamarin Resources are not the same, so currently we're using Uri to specify resources like @drawable/mydrawable
            // What this method is doing, is using the resources name to trick Resources into giving us a drawable
            int resourceId = AndroidUtility.GetResourceIdFromResourceString(global::Android.App.Application.Context, System.IO.Path.GetFileNameWithoutExtension(resourcePath), "drawable");
            // The string is reduced to a bare name and looked up as a drawable resource. For
            // example, "@drawable/background_sd" becomes "background_sd", and the id found for it
            // takes the int path.
            return CreateDrawable(imageView, resourceId, useCornerRadius, useAnimation, imageSettings);
        }


        internal static Drawable CreateRoundedDrawable(Bitmap bitmap, ImageView imageView, ImageSettings imageSettings)
        {
            // The bounds run from the origin to the view's current pixel size.
            Rect bounds = new Rect(0, 0, imageView.Width, imageView.Height);
            ImageView.ScaleType scaleType = imageView.GetScaleType();
            return new RoundedDrawable(bitmap, imageSettings.CornerRadius, bounds, scaleType);
        }

        internal static Drawable CreateRoundedDrawable(Drawable drawable, ImageView imageView, ImageSettings imageSettings)
        {
            if (drawable is BitmapDrawable)
                return CreateRoundedDrawable((drawable as BitmapDrawable).Bitmap, imageView, imageSettings);

            // Non-bitmap drawables cannot be rounded here, so callers get null.
            return null;
        }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            Drawable result = null;

            try
            {
                ImageView imageView = GetImageView();

                if (imageView != null)
                {
                    ImageLoaderData imageLoaderData = @params[0] as ImageLoaderData;

                    result = CreateDrawable(imageView, imageLoaderData);
                }
            }
            catch
            {
                
            }
            

            return result;
        }

        /// <summary>
        /// Must run on the UI thread because it changes the view. The AsyncTaskProperty is cleared
        /// even when the result is null.
        /// </summary>
        internal static void FinalizeDrawable(ImageView imageView, Drawable result)
        {
            if (result != null)
            {
                AnimationDrawable animationDrawable = result as AnimationDrawable;

                imageView.SetImageDrawable(result);

                if (animationDrawable != null) // Animate if the drawable has a transition ( we're looking only for an animation of a drawable appearing )
                {
                    // After the 300 ms transition, the view is switched to the plain loaded
                    // drawable, so it does not keep holding the wrapper and the old image.
                    animationDrawable.StartTransition(300, () => imageView.SetImageDrawable(animationDrawable.After));
                }
            }

            imageView.SetPropertyValue(ImageLoaderProperties.AsyncTaskProperty, null); // Remove the AsyncTask from the ImageView
        }

        private ImageView GetImageView()
        {
            ImageView imageView = null;

            if (ImageView != null)
                imageView = ImageView.Get() as ImageView;

            return imageView;
        }

        /// <summary>
        /// Cancellation skips OnPostExecute, so the task link on the view is cleared here instead.
        /// </summary>
        protected override void OnCancelled()
        {
            base.OnCancelled();

            CancelAction();
        }

        /// <summary>
        /// Runs on the UI thread. The view is resolved again because it may have been collected
        /// during the background work, and exceptions from applying the drawable are swallowed.
        /// </summary>
        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);

            try
            {
                ImageView imageView = GetImageView();

                if (imageView != null)
                    FinalizeDrawable(imageView, result as Drawable);
            }
            catch
            {
                
            }
        }
    }
}
