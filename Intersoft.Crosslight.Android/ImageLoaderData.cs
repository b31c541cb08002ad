/*
 * Carries one image load request as a Java object so it can be handed to an AsyncTask as a
 * parameter: the source to load, a placeholder drawable name, loader settings, a shared drawable
 * cache and the uri used as its key.
 */
namespace Intersoft.Crosslight.Android
{
    using System;

    using Java.Lang;

    internal class ImageLoaderData : Java.Lang.Object
    {
        private ImageLoaderSettings imageLoaderSettings;

        private string imagePlaceholder;
        private object imageSource;
        private object imageTag;

        /// <summary>
        /// Cache that ImageLoaderTask updates after a successful load; when null, the loaded
        /// drawable is not cached.
        /// </summary>
        private System.Collections.Generic.Dictionary<object, global::Android.Graphics.Drawables.Drawable> cachedDrawables;
        private string uri;

        internal ImageLoaderSettings ImageLoaderSettings
        {
            get { return this.imageLoaderSettings; }
            set { this.imageLoaderSettings = value; }
        }

        internal string ImagePlaceholder
        {
            get { return this.imagePlaceholder; }
            set { this.imagePlaceholder = value; }
        }

        internal object ImageSource
        {
            get { return this.imageSource; }
            set { this.imageSource = value; }
        }

        internal object ImageTag
        {
            get { return this.imageTag; }
            set { this.imageTag = value; }
        }

        internal System.Collections.Generic.Dictionary<object, global::Android.Graphics.Drawables.Drawable> CachedDrawables
        {
            get { return this.cachedDrawables; }
            set { this.cachedDrawables = value; }
        }

        /// <summary>
        /// Preferred cache key; when null or empty, ImageLoaderTask uses the ImageSource object
        /// itself as the key.
        /// </summary>
        internal string Uri
        {
            get { return this.uri; }
            set { this.uri = value; }
        }
    }
}
