/*
 * Loads images into Android ImageViews, reusing drawables from a shared cache keyed by URI text.
 * It accepts web, local, assembly and content URIs, and integer resource ids. A load on a visible
 * view with zero width or height is parked in PendingActions and replayed on the view's next
 * LayoutChange event. Otherwise any earlier load on the view is cancelled first. On a cache miss,
 * web, local and assembly URIs go to the registered IImageLoaderService with
 * ImageUriLoaderDelegate as callback. Content URIs and resource ids go to an ImageLoaderTask
 * stored on the view, where Cancel can reach it.
 */
#region Using Directives

using System.Linq;

using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;

using System;
using System.Threading;
using System.Collections.Generic;

using Intersoft.Crosslight.Android;

#endregion

namespace Intersoft.Crosslight.Android.v7.Services
{
    public class ImageLoader : IDisposable
    {
        /// <summary>
        /// Keyed by the request's ImageUri, which is the source string or the resource id's decimal
        /// text. The same dictionary reference is placed in every ImageLoaderData built here.
        /// </summary>
        Dictionary<string, Drawable> imageCaches;
        ImageSettings imageSettings;
        ImageUriLoaderDelegate imageUriLoaderDelegate;
        /// <summary>
        /// Holds at most one deferred load per view, because a newer request for the same view
        /// replaces the older closure.
        /// </summary>
        Dictionary<ImageView, Action> pendingActions;
        /// <summary>
        /// Created lazily by GetImagePlaceHolder and keyed only by placeholder name, so a drawable
        /// cached once is returned for that name whatever settings later calls pass.
        /// </summary>
        Dictionary<string, Drawable> cachedImagePlaceHolders;

        public ImageLoader()
            : this(new ImageSettings())
		{
		}

        public ImageLoader(ImageSettings imageSettings)
		{
			this.ImageCaches = new Dictionary<string, Drawable>();
			this.ImageSettings = imageSettings;
			this.PendingActions = new Dictionary<ImageView, Action>();
			// The delegate is given this loader, so service callbacks can reach it.
			this.ImageUriLoaderDelegate = new ImageUriLoaderDelegate(this);
		}

		public Dictionary<string, Drawable> ImageCaches
		{ 
			get { return this.imageCaches; }
			set { this.imageCaches = value; }
		}

        public ImageSettings ImageSettings
        {
            get { return this.imageSettings; }
            private set { this.imageSettings = value; }
        }

		public ImageUriLoaderDelegate ImageUriLoaderDelegate
		{ 
			get { return this.imageUriLoaderDelegate; }
			set { this.imageUriLoaderDelegate = value; }
		}

		public Dictionary<ImageView, Action> PendingActions
		{ 
			get { return this.pendingActions; }
			set { this.pendingActions = value; }
		}

        Dictionary<string, Drawable> CachedImagePlaceHolders
        {
            get { return this.cachedImagePlaceHolders; }
            set { this.cachedImagePlaceHolders = value; }
        }

        /// <summary>
        /// Resolves a placeholder name to a drawable resource through the view's context and rounds
        /// its corners when the passed settings have a positive CornerRadius. Returns null for a
        /// null or empty name, or when the identifier lookup gives 0 or less. Such misses are not
        /// cached, so they are looked up again on every call.
        /// </summary>
        Drawable GetImagePlaceHolder(ImageView imageView, string imagePlaceHolder, ImageSettings imageSettings)
        {
            if (string.IsNullOrEmpty(imagePlaceHolder))
                return null;

            // On the first call the dictionary is created and the key check is skipped. On later
            // calls a hit returns the stored drawable.
            if (this.CachedImagePlaceHolders == null)
                this.CachedImagePlaceHolders = new Dictionary<string, Drawable>();
            else if (this.CachedImagePlaceHolders.ContainsKey(imagePlaceHolder))
                return this.CachedImagePlaceHolders[imagePlaceHolder];

            int resourceId = imageView.Context.GetDrawableIdentifier(imagePlaceHolder);

            if (resourceId > 0)
            {
                Drawable imagePlaceholderDrawable = imageView.Context.Resources.GetDrawable(resourceId);

                if (imageSettings != null && imageSettings.CornerRadius > 0)
                    imagePlaceholderDrawable = ImageLoaderTask.CreateRoundedDrawable(imagePlaceholderDrawable, imageView, this.ImageSettings);

                if (CachedImagePlaceHolders.ContainsKey(imagePlaceHolder))
                    CachedImagePlaceHolders[imagePlaceHolder] = imagePlaceholderDrawable;
                else
                    CachedImagePlaceHolders.Add(imagePlaceHolder, imagePlaceholderDrawable);

                return imagePlaceholderDrawable;
            }
            else
                return null;
        }

		/// <summary>
		/// Stops the service request recorded in the view's IImageLoaderContext through its
		/// cancellation token, then the ImageLoaderTask stored under AsyncTaskProperty. If
		/// cancelling the task throws, the exception is swallowed and the property is cleared. On
		/// success the property is left as it was.
		/// </summary>
		public void Cancel(ImageView imageView)
		{
            IImageLoaderContext context = ((object)imageView).GetPropertyValue<IImageLoaderContext>(BindableProperties.ImageLoaderContextProperty);

			if (context != null)
			{
				if (context.CancellationToken != null)
				{
					IImageLoaderService imageLoaderService = ServiceProvider.GetService<IImageLoaderService>();

                    if (imageLoaderService != null)
						imageLoaderService.CancelLoad(context.CancellationToken);
				}
			}

			ImageLoaderTask imageLoaderTask = ((object)imageView).GetPropertyValue<ImageLoaderTask>(ImageLoaderProperties.AsyncTaskProperty);

			if (imageLoaderTask != null)
			{
                try
				{
					imageLoaderTask.Cancel(true);
					imageLoaderTask.CancelAction();
                }
                catch { ((object)imageView).SetPropertyValue(ImageLoaderProperties.AsyncTaskProperty, null); }
			}
		}

		/// <param name="imageView"></param>
		/// <param name="imageSource"></param>
		/// <param name="imagePlaceholder"></param>
		/// <param name="imageLoaderSettings"></param>
		public void LoadAsync(ImageView imageView, string imageSource, string imagePlaceholder = "", ImageLoaderSettings imageLoaderSettings = null)
		{
			// Null or empty sources return before the imageView null check, so a null view with an
			// empty source does not throw.
			if (string.IsNullOrEmpty(imageSource))
				return;

            string imageUri = string.Empty;

            if (!string.IsNullOrEmpty(imageSource))
            {
                imageUri = imageSource;

                if (!imageUri.StartsWith("http://", StringComparison.OrdinalIgnoreCase) &&
                    !imageUri.StartsWith("https://", StringComparison.OrdinalIgnoreCase) && 
                    !imageUri.StartsWith("local:", StringComparison.OrdinalIgnoreCase) &&
                    !imageUri.StartsWith("assembly://", StringComparison.OrdinalIgnoreCase) &&
					!imageUri.StartsWith("content://", StringComparison.OrdinalIgnoreCase))
                    return;
            }

			if (imageView == null)
				throw new System.ArgumentNullException("imageView");

			if (imageLoaderSettings == null)
				imageLoaderSettings = new ImageLoaderSettings();

			// The closure captures the already defaulted settings and calls this same method
			// again, so the replay checks the size anew and may defer once more.
			if (imageView.IsVisible() && (imageView.Height == 0 || imageView.Width == 0))
            {
                Action attachImageToView = delegate { this.LoadAsync(imageView, imageSource, imagePlaceholder, imageLoaderSettings); };

                if (!this.PendingActions.ContainsKey(imageView))
                    this.PendingActions.Add(imageView, attachImageToView);
                else
                    this.PendingActions[imageView] = attachImageToView;

				imageView.LayoutChange += new EventHandler<View.LayoutChangeEventArgs>(OnImageViewLayoutChange);
			}
			else
            {
				// Without this, an earlier load still running for the same view could finish later
				// and replace this image.
				this.Cancel(imageView);

				// Any source that is not a content URI, including local and assembly ones, is
				// treated as FromUri and sent to the image loader service. Content URIs are
				// loaded through the background task.
				bool isContentUri = imageUri.StartsWith("content://", StringComparison.OrdinalIgnoreCase);

				ImageLoaderData imageLoaderData = new ImageLoaderData()
				{
					ImageCaches = this.ImageCaches,
					ImageLoadType = (isContentUri) ? ImageLoadType.FromContent : ImageLoadType.FromUri,
					ImageSource = imageSource,
					ImagePlaceholder = imagePlaceholder,
					ImageLoaderSettings = imageLoaderSettings,
					ImageSettings = this.ImageSettings,
					ImageUri = imageUri
				};
                
				// Content URIs take the resource path: cache first, then an ImageLoaderTask.
				switch (imageLoaderData.ImageLoadType)
				{
					case ImageLoadType.FromUri:
						this.LoadFromUri(imageView, imageLoaderData);
						break;
					case ImageLoadType.FromResourceString:
					case ImageLoadType.FromContent:
						this.LoadFromResource(imageView, imageLoaderData);
						break;
				}
			}
		}

		/// <param name="imageView"></param>
		/// <param name="imageSource"></param>
		/// <param name="imagePlaceholder"></param>
		/// <param name="imageLoaderSettings"></param>
		public void LoadAsync(ImageView imageView, int imageSource, string imagePlaceholder = "", ImageLoaderSettings imageLoaderSettings = null)
		{
			// Resource id 0 means no image and is ignored, like an empty string in the other
			// overload.
			if (imageSource == 0)
				return;

			if (imageView == null)
				throw new System.ArgumentNullException("imageView");

			// The id's decimal text becomes the cache key, for example 42 becomes "42", so
			// repeating the same id hits the cache.
			string imageUri = imageSource.ToString();

			if (imageLoaderSettings == null)
				imageLoaderSettings = new ImageLoaderSettings();

			if (imageView.IsVisible() && (imageView.Height == 0 || imageView.Width == 0))
			{
                Action attachImageToView = delegate { this.LoadAsync(imageView, imageSource, imagePlaceholder, imageLoaderSettings); };

				if (!this.PendingActions.ContainsKey(imageView))
                    this.PendingActions.Add(imageView, attachImageToView);
				else
                    this.PendingActions[imageView] = attachImageToView;

				imageView.LayoutChange += new EventHandler<View.LayoutChangeEventArgs>(OnImageViewLayoutChange);
			}
			else
			{
				this.Cancel(imageView);

				ImageLoaderData imageLoaderData = new ImageLoaderData()
				{
					ImageCaches = this.ImageCaches,
					ImageLoadType = ImageLoadType.FromResourceId,
					ImageSource = imageSource,
					ImagePlaceholder = imagePlaceholder,
					ImageLoaderSettings = imageLoaderSettings,
					ImageSettings = this.ImageSettings,
					ImageUri = imageUri
				};

				if (!string.IsNullOrEmpty(imageUri))
					this.LoadFromResource(imageView, imageLoaderData);
			}
		}

		/// <param name="imageView"></param>
		/// <param name="imageSource"></param>
		/// <param name="imageLoaderSettings"></param>
		public void LoadAsync(ImageView imageView, string imageSource, ImageLoaderSettings imageLoaderSettings = null)
		{
			// A null placeholder is treated like an empty one by GetImagePlaceHolder, so no
			// placeholder drawable is shown.
			this.LoadAsync(imageView, imageSource, null, imageLoaderSettings);
		}

		/// <param name="imageView"></param>
		/// <param name="imageSource"></param>
		/// <param name="imageLoaderSettings"></param>
		public void LoadAsync(ImageView imageView, int imageSource, ImageLoaderSettings imageLoaderSettings = null)
		{
			this.LoadAsync(imageView, imageSource, null, imageLoaderSettings);
		}

		/// <param name="imageView"></param>
		/// <param name="imageLoaderData"></param>
		bool LoadFromImageCache(ImageView imageView, ImageLoaderData imageLoaderData)
		{
			string imageUri = imageLoaderData.ImageUri;

			if (ImageCaches.ContainsKey(imageUri))
			{
				Drawable drawable = ImageCaches[imageUri];

                if (drawable != null)
				{
					imageView.SetImageDrawable(drawable);

					TransitionDrawable transitionDrawable = drawable as TransitionDrawable;

					if (transitionDrawable != null)
					{
						transitionDrawable.StartTransition(0);
						transitionDrawable.JumpToCurrentState();
					}
					
					return true;
				}
			}

			return false;
		}

		/// <param name="imageView"></param>
		/// <param name="imageLoaderData"></param>
		void LoadFromResource(ImageView imageView, ImageLoaderData imageLoaderData)
		{
			if (!LoadFromImageCache(imageView, imageLoaderData))
				this.LoadUsingAsyncTask(imageView, imageLoaderData);
		}

		/// <param name="imageView"></param>
		/// <param name="imageLoaderData"></param>
		void LoadFromUri(ImageView imageView, ImageLoaderData imageLoaderData)
		{
			// On a cache miss with a registered IImageLoaderService, the view gets the placeholder
			// when AnimateOnLoad is set or is cleared otherwise, and then the service load starts.
			// With no service registered the view is left untouched.
			if (!LoadFromImageCache(imageView, imageLoaderData))
			{
                IImageLoaderService imageLoaderService = ServiceProvider.GetService<IImageLoaderService>();

				if (imageLoaderService != null)
				{
					string imageUri = imageLoaderData.ImageUri;
					string imagePlaceholder = imageLoaderData.ImagePlaceholder;
					ImageLoaderSettings imageLoaderSettings = imageLoaderData.ImageLoaderSettings;

					// Without clearing, the view would keep showing its previous image while the
					// service loads.
					if (imageLoaderData.ImageLoaderSettings.AnimateOnLoad)
						imageView.SetImageDrawable(this.GetImagePlaceHolder(imageView, imagePlaceholder, imageLoaderData.ImageSettings));
					else
						imageView.SetImageDrawable(null);

					imageLoaderService.LoadImageAsync(imageUri, imagePlaceholder, imageView, this.ImageUriLoaderDelegate, imageLoaderSettings, null);
				}
			}
		}

		/// <param name="imageView"></param>
		/// <param name="imageSource"></param>
		/// <param name="imagePlaceholder"></param>
		/// <param name="imageLoaderSettings"></param>
		/// <param name="imageUri"></param>
		internal void LoadUsingAsyncTask(ImageView imageView, object imageSource, string imagePlaceholder, ImageLoaderSettings imageLoaderSettings, string imageUri)
		{
			ImageLoaderData imageLoaderData = new ImageLoaderData()
			{
				ImageCaches = this.ImageCaches,
				ImageSource = imageSource,
				ImagePlaceholder = imagePlaceholder,
				ImageLoaderSettings = imageLoaderSettings,
				ImageSettings = this.ImageSettings,
				ImageUri = imageUri
			};

			this.LoadUsingAsyncTask(imageView, imageLoaderData);
		}

		/// <param name="imageView"></param>
		/// <param name="imageLoaderData"></param>
		internal void LoadUsingAsyncTask(ImageView imageView, ImageLoaderData imageLoaderData)
		{
			// The task is stored on the view before Execute so that Cancel can find it; a newer
			// task replaces the stored reference.
			ImageLoaderTask imageLoaderTask = new ImageLoaderTask(imageView);

			imageView.SetPropertyValue(ImageLoaderProperties.AsyncTaskProperty, imageLoaderTask);

			imageLoaderTask.Execute(imageLoaderData);
		}

		/// <summary>
		/// Detaches itself, then takes the view's pending closure and runs it, which calls
		/// LoadAsync again with the captured arguments. The entry is removed before the closure
		/// runs because the replay may defer again and add a fresh entry for the same view.
		/// </summary>
		void OnImageViewLayoutChange(object sender, View.LayoutChangeEventArgs e)
		{
			ImageView imageView = sender as ImageView;

			if (imageView != null)
			{
				imageView.LayoutChange -= OnImageViewLayoutChange;
						
				if (this.PendingActions.ContainsKey(imageView))
				{
					Action attachImageToView = this.PendingActions[imageView];
							
					this.PendingActions.Remove(imageView);
							
					attachImageToView();
				}
			}
		}

		/// <param name="keep"></param>
		public void TrimImageCaches(int keep)
		{
            int toRemove = ImageCaches.Keys.Count - keep;

			if (toRemove > 0)
			{
				int removeCount = 0;

                // The keys are copied to a list because removing from the dictionary while
                // enumerating its live Keys collection would throw.
                IEnumerable<string> keys = ImageCaches.Keys.ToList<string>();

                foreach (string key in keys)
				{
                    ImageCaches.Remove(key);

					removeCount++;

					if (removeCount >= toRemove)
						break;
				}
			}
		}

		/// <summary>
		/// Releases the URI callback delegate, detaches the layout handler from every pending view
		/// and empties the cache, leaving both dictionaries null.
		/// </summary>
		public void Dispose()
		{
			this.ImageUriLoaderDelegate.Dispose();

			this.DisposePendingActions();
			this.DisposeImageCaches();
		}

        void DisposePendingActions()
        {
            if (PendingActions != null)
            {
                foreach (KeyValuePair<ImageView, Action> keyValue in this.PendingActions)
                {
                    ImageView imageView = keyValue.Key;

                    if (imageView != null)
                        imageView.LayoutChange -= OnImageViewLayoutChange;
                }

                PendingActions.Clear();
                PendingActions = null;
            }
        }

        void DisposeImageCaches()
        {
            if (ImageCaches != null)
            {
                // Clear also empties the dictionary for any ImageLoaderData still holding the same
                // reference; setting the property to null only affects this loader.
                ImageCaches.Clear();
                ImageCaches = null;
            }
        }
    }
}
