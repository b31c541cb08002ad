/*
 * Carries one image request from ImageLoader to the code that loads it: source, URI, load type,
 * placeholder name, both settings objects and the shared cache. It derives from Java.Lang.Object,
 * and ImageLoader passes it to ImageLoaderTask.Execute.
 */
namespace Intersoft.Crosslight.Android.v7.Services
{
    #region Using Directives

    using System;
	using System.Collections.Generic;

	using global::Android.Graphics.Drawables;

	using Intersoft.Crosslight.Android.Services;

    #endregion

    public class ImageLoaderData : Java.Lang.Object
    {
		/// <summary>
		/// This is the loader's own cache dictionary, not a copy.
		/// </summary>
		Dictionary<string, Drawable> imageCaches;
		ImageLoaderSettings imageLoaderSettings;
		ImageLoadType imageLoadType;
		string imagePlaceholder;
		ImageSettings imageSettings;
		/// <summary>
		/// ImageLoader sets a string here for URI and content loads, and a boxed int for
		/// resource-id loads.
		/// </summary>
		object imageSource;
		/// <summary>
		/// Used as the cache lookup key.
		/// </summary>
		string imageUri;

		public Dictionary<string, Drawable> ImageCaches
		{ 
			get { return this.imageCaches; }
			set { this.imageCaches = value; }
		}

        public ImageLoaderSettings ImageLoaderSettings
		{ 
			get { return this.imageLoaderSettings; }
			set { this.imageLoaderSettings = value; }
		}

		public ImageLoadType ImageLoadType
		{ 
			get { return this.imageLoadType; }
			set { this.imageLoadType = value; }
		}

		public string ImagePlaceholder
		{ 
			get { return this.imagePlaceholder; }
			set { this.imagePlaceholder = value; }
		}

        public ImageSettings ImageSettings
        {
            get { return this.imageSettings; }
            set { this.imageSettings = value; }
        }

        public object ImageSource
        { 
			get { return this.imageSource; }
			set { this.imageSource = value; }
		}

        public string ImageUri
        {
            get { return this.imageUri; }
            set { this.imageUri = value; }
        }
    }
}
