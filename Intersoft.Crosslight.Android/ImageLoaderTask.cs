/*
 * Loads an image on a background thread and applies it to an ImageView. DoInBackground reads an
 * ImageLoaderData request and turns its source (bytes, Bitmap, resource id, resource name or
 * content uri) into a Drawable. It can round the drawable's corners and wrap it in an
 * AnimationDrawable that transitions from the view's current image. It then records the result in
 * the request's cache. OnPostExecute shows the result on the UI thread and clears the view's
 * AsyncLoaderProperty. OnCancelled and Dispose call CancelAction to stop a running transition. The
 * view is held only weakly, and each step skips view work once it is gone.
 */
namespace Intersoft.Crosslight.Android
{
    using System;

    using global::Android.Graphics;
    using global::Android.OS;
    using global::Android.Runtime;
    using global::Android.Widget;

    using Drawable = global::Android.Graphics.Drawables.Drawable;

    internal class ImageLoaderTask : AsyncTask
    {
        private ImageSettings imageSettings;
        private Java.Lang.Ref.WeakReference imageViewReference;
        /// <summary>
        /// Set in OnPostExecute so that CancelAction can stop a transition that has already
        /// started.
        /// </summary>
        private Java.Lang.Object loadedResult;

        /// <summary>
        /// Only a weak reference to the view is kept; if ImageSettings is never set, no corner
        /// rounding is applied.
        /// </summary>
        public ImageLoaderTask(ImageView imageView)
        {
            this.ImageViewReference = new Java.Lang.Ref.WeakReference(imageView);
        }

        /// <summary>
        /// Runtime wrapper constructor; it sets no view reference, so GetImageView returns null and
        /// every load step is skipped.
        /// </summary>
        protected ImageLoaderTask(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public ImageSettings ImageSettings
        {
            get { return this.imageSettings; }
            set { this.imageSettings = value; }
        }

        private Java.Lang.Ref.WeakReference ImageViewReference
        {
            get { return this.imageViewReference; }
            set { this.imageViewReference = value; }
        }

        private Java.Lang.Object LoadedResult
        {
            get { return this.loadedResult; }
            set { this.loadedResult = value; }
        }

        /// <summary>
        /// Stops any running transition and clears AsyncLoaderProperty on the view; exceptions are
        /// swallowed, so cancelling or disposing never throws from here.
        /// </summary>
        internal void CancelAction()
        {
            try
            {
                AnimationDrawable animation = this.LoadedResult as AnimationDrawable;

                if (animation != null)
                    animation.Cancel();

                ImageView imageView = this.GetImageView();

                if (imageView != null)
                    Intersoft.Crosslight.ObjectExtensions.SetPropertyValue(imageView, UIProperties.AsyncLoaderProperty, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only the file name without extension is used as the drawable resource name, so
        /// "images/photo.png" resolves to the drawable named "photo". A name of no drawable gives null.
        /// </summary>
        internal static Drawable CreateDrawable(ImageView imageView, string resourcePath, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
        {
            int resourceId = AndroidUtility.GetResourceIdFromResourceString(global::Android.App.Application.Context, System.IO.Path.GetFileNameWithoutExtension(resourcePath), "drawable");
            return resourceId != 0 ? CreateDrawable(imageView, resourceId, useCornerRadius, useAnimation, imageSettings) : null;
        }

        /// <summary>
        /// Loads the drawable from the application's resources and passes it to the Drawable
        /// overload for rounding and animation.
        /// </summary>
        internal static Drawable CreateDrawable(ImageView imageView, int resourceId, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
        {
            Drawable drawable = global::Android.App.Application.Context.Resources.GetDrawable(resourceId);
            return CreateDrawable(imageView, drawable, useCornerRadius, useAnimation, imageSettings);
        }

        internal static Drawable CreateDrawable(ImageView imageView, byte[] bytes, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
        {
            // The bitmap is decoded at a size based on the view's current width and height.
            Bitmap bitmap = BitmapUtility.LoadAndResizeBitmap(bytes, imageView.Width, imageView.Height);
            return CreateDrawable(imageView, bitmap, useCornerRadius, useAnimation, imageSettings);
        }

        /// <summary>
        /// With rounding, the rounded drawable is built from the bitmap; otherwise the bitmap is
        /// wrapped in a plain BitmapDrawable. With animation, the result becomes the target of an
        /// AnimationDrawable whose start is the drawable the view currently shows.
        /// </summary>
        internal static Drawable CreateDrawable(ImageView imageView, Bitmap bitmap, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
        {
            Drawable drawable;

            if (useCornerRadius)
                drawable = ImageLoader.CreateRoundedDrawable(bitmap, imageView, imageSettings);
            else
                drawable = new global::Android.Graphics.Drawables.BitmapDrawable(bitmap);

            if (useAnimation)
                return new AnimationDrawable(imageView.Drawable, drawable);

            return drawable;
        }

        /// <summary>
        /// Does the same as the Bitmap overload, but it rounds an existing Drawable; without
        /// rounding, the given drawable is passed through unchanged.
        /// </summary>
        internal static Drawable CreateDrawable(ImageView imageView, Drawable drawable, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
        {
            if (useCornerRadius)
                drawable = ImageLoader.CreateRoundedDrawable(drawable, imageView, imageSettings);

            if (useAnimation)
                return new AnimationDrawable(imageView.Drawable, drawable);

            return drawable;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Cleanup runs only for an explicit dispose. Clearing the reference makes GetImageView
            // return null from then on.
            if (disposing)
            {
                if (this.ImageViewReference != null)
                    this.ImageViewReference.Clear();

                this.CancelAction();
            }
        }

        /// <summary>
        /// Runs off the UI thread. It returns null when the view is gone, when the first parameter
        /// is not ImageLoaderData, when nothing loads, or when any exception occurs.
        /// </summary>
        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            Drawable drawable = null;

            try
            {
                ImageView imageView = this.GetImageView();

                if (imageView != null)
                {
                    ImageLoaderData data = @params[0] as ImageLoaderData;

                    if (data != null)
                    {
                        object source = data.ImageSource;
                        ImageLoaderSettings settings = data.ImageLoaderSettings;
                        string placeholder = data.ImagePlaceholder;
                        // Rounding is used only for a positive radius: a CornerRadius of 8f
                        // rounds, while 0f or a null ImageSettings does not.
                        bool useCornerRadius = this.ImageSettings != null && this.ImageSettings.CornerRadius > 0f;
                        bool useAnimation = false;

                        // Animation needs AnimateOnLoad and an image already in the view to fade
                        // from. Settings of another type make the cast throw, and the catch then
                        // returns null.
                        if (settings != null)
                            useAnimation = ((BasicImageLoaderSettings)settings).AnimateOnLoad && imageView.Drawable != null;

                        // Each type check stands alone, and a source matches at most one of them.
                        if (source is byte[])
                        {
                            byte[] bytes = source as byte[];
                            drawable = CreateDrawable(imageView, bytes, useCornerRadius, useAnimation, this.ImageSettings);
                        }

                        if (source is Bitmap)
                        {
                            Bitmap bitmap = source as Bitmap;
                            drawable = CreateDrawable(imageView, bitmap, useCornerRadius, useAnimation, this.ImageSettings);
                        }

                        if (source is int)
                        {
                            int resourceId = (int)source;

                            // Ids of zero or less are ignored, so the drawable stays null and the
                            // placeholder is tried instead.
                            if (resourceId > 0)
                                drawable = CreateDrawable(imageView, resourceId, useCornerRadius, useAnimation, this.ImageSettings);
                        }

                        if (source is string && !string.IsNullOrEmpty((string)source))
                        {
                            string path = source.ToString();

                            // Sources starting with "content:" are read as bytes. Any other string
                            // is treated as a drawable resource name.
                            if (path.StartsWith("content:"))
                            {
                                byte[] bytes = AndroidUtility.GetLocalImageFile(path);

                                if (bytes != null)
                                    drawable = CreateDrawable(imageView, bytes, useCornerRadius, useAnimation, this.ImageSettings);
                            }
                            else
                            {
                                drawable = CreateDrawable(imageView, path, useCornerRadius, useAnimation, this.ImageSettings);
                            }
                        }

                        if (drawable != null)
                        {
                            Drawable cachedDrawable = drawable;
                            // The cache keeps the transition's target drawable rather than the
                            // AnimationDrawable wrapper.
                            AnimationDrawable animation = cachedDrawable as AnimationDrawable;

                            if (animation != null)
                                cachedDrawable = animation.After;

                            if (data.CachedDrawables != null)
                            {
                                // If Uri is empty and the source is resource id 42, the key is the
                                // boxed int 42.
                                object key = data.Uri;

                                if (string.IsNullOrEmpty(data.Uri))
                                    key = data.ImageSource;

                                // A new key is added and an existing key is overwritten; if a
                                // transition has no target, the existing entry is removed.
                                if (!data.CachedDrawables.ContainsKey(key))
                                {
                                    if (cachedDrawable != null)
                                        data.CachedDrawables.Add(key, cachedDrawable);
                                }
                                else if (cachedDrawable != null)
                                {
                                    data.CachedDrawables[key] = cachedDrawable;
                                }
                                else
                                {
                                    data.CachedDrawables.Remove(key);
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(placeholder))
                        {
                            int placeholderId = AndroidUtility.GetResourceIdFromResourceString(global::Android.App.Application.Context, System.IO.Path.GetFileNameWithoutExtension(placeholder), "drawable");

                            if (placeholderId != 0)
                                drawable = CreateDrawable(imageView, placeholderId, useCornerRadius, useAnimation, this.ImageSettings);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // A null result still reaches OnPostExecute, which leaves the view's image unchanged.
            return drawable;
        }

        /// <summary>
        /// Returns null if the reference was never set, has been cleared by Dispose, or the view
        /// has been collected.
        /// </summary>
        private ImageView GetImageView()
        {
            ImageView imageView = null;

            if (this.ImageViewReference != null)
                imageView = this.ImageViewReference.Get() as ImageView;

            return imageView;
        }

        /// <summary>
        /// AsyncTask calls this instead of OnPostExecute once the task is cancelled.
        /// </summary>
        protected override void OnCancelled()
        {
            base.OnCancelled();
            this.CancelAction();
        }

        /// <summary>
        /// Runs on the UI thread with the value returned by DoInBackground.
        /// </summary>
        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);

            try
            {
                this.LoadedResult = result;

                ImageView imageView = this.GetImageView();

                if (imageView != null && result is Drawable)
                {
                    // A view with a LinkedImage is treated as a parallax image. It receives the
                    // target drawable, plus a flag that is true when the result was a transition.
                    ImageView linkedImage = Intersoft.Crosslight.ObjectExtensions.GetPropertyValue(imageView, "LinkedImage") as ImageView;

                    if (linkedImage != null)
                    {
                        AnimationDrawable animation = result as AnimationDrawable;

                        if (animation != null)
                            ImageLoader.InitializeParallaxImage(imageView, animation.After, true);
                        else
                            ImageLoader.InitializeParallaxImage(imageView, result as Drawable, false);
                    }
                    else
                    {
                        // Otherwise the wrapper is shown first. After a 300 ms transition, the
                        // view is given the target drawable directly, replacing the wrapper.
                        ImageViewExtensions.SetImageDrawable(imageView, result as Drawable, true);

                        AnimationDrawable animation = result as AnimationDrawable;

                        if (animation != null)
                            animation.StartTransition(300, () => imageView.SetImageDrawable(animation.After));
                    }
                }

                // AsyncLoaderProperty is cleared whether or not an image was applied.
                Intersoft.Crosslight.ObjectExtensions.SetPropertyValue(imageView, UIProperties.AsyncLoaderProperty, null);
            }
            catch (Exception)
            {
            }
        }
    }
}
