using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// A utility class that provides image loading and caching mechanisms.
    /// </summary>
    public class ImageLoader : IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImageLoader"/> class.
        /// </summary>
        public ImageLoader()
        {
            // With this constructor imageSettings stays null, so no drawable produced by this
            // loader is rounded.
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageLoader"/> class.
        /// </summary>
        /// <param name="settings">The settings.</param>
        public ImageLoader(ImageSettings settings)
        {
            // Settings are stored before Initialize; a CornerRadius above zero makes placeholders,
            // service-cache hits and web drawables pass through CreateRoundedDrawable.
            this.imageSettings = settings;
            Initialize();
        }

        // Prepare some utilities
        private void Initialize()
        {
            // Both constructors call this, so LoadAsync can use PendingImageViews without null
            // checks; the placeholder cache is created lazily in GetImagePlaceHolder instead.
            this.pendingImageViews = new Dictionary<ImageView, Action>();
            this.cachedDrawables = new Dictionary<object, Drawable>();
        }

        private IImageLoaderDelegate imageLoaderDelegate;
        /// <summary>
        /// Forced makes LoadFromUriAsync await the service load directly; any other value hands the
        /// load to AsyncUtility.Execute, which blocks on a Task.Run.
        /// </summary>
        internal ImageLoadingMode ImageLoadingMode { get; set; }

        /// <summary>
        /// Created on first use and then reused, so every service load from this loader reports
        /// back through the same BitmapLoaderDelegate bound to this instance.
        /// </summary>
        private IImageLoaderDelegate Delegate
        {
            get
            {
                if (imageLoaderDelegate == null)
                {
                    imageLoaderDelegate = new BitmapLoaderDelegate(this);
                }
                return imageLoaderDelegate;
            }
        }

        /// <summary>
        /// Caches only placeholder names that resolved to a drawable resource; a name with no
        /// resource is looked up again on each request.
        /// </summary>
        private Dictionary<string, Drawable> imagePlaceholders;

        private Dictionary<string, Drawable> ImagePlaceholders
        {
            get { return imagePlaceholders; }
            set { imagePlaceholders = value; }
        }

        private ImageSettings imageSettings;

        private ImageSettings ImageSettings
        {
            get { return imageSettings; }
            set { imageSettings = value; }
        }

        /// <summary>
        /// When true and no placeholder is given, the view is set to no drawable before loading, so
        /// it does not keep showing its previous image while the new one arrives.
        /// </summary>
        private bool isListLoader;

        /// <summary>
        /// Gets or sets a value indicating whether this ImageLoader instance is used in a list loading context.
        /// </summary>
        /// <value><c>true</c> if this instance is used for loading images in a list context, <c>false</c> otherwise.</value>
        public bool IsListLoader
        {
            get { return isListLoader; }
            set { isListLoader = value; }
        }

        /// <summary>
        /// Holds at most one deferred LoadAsync call per view; a second request before layout
        /// replaces the first, so only the latest source is loaded.
        /// </summary>
        private Dictionary<ImageView, Action> pendingImageViews;

        private Dictionary<ImageView, Action> PendingImageViews
        {
            get { return pendingImageViews; }
            set { pendingImageViews = value; }
        }

        /// <summary>
        /// Stops both kinds of in-flight work for a view: a service load through the
        /// CancellationToken in its ImageLoaderContext, and a background ImageLoaderTask stored in
        /// AsyncLoaderProperty.
        /// </summary>
        internal void Cancel(ImageView imageView)
        {
            var service = ServiceProvider.GetService<IImageLoaderService>();
            if (service != null)
            {
                var context = imageView.GetPropertyValue<IImageLoaderContext>(BindableProperties.ImageLoaderContextProperty);
                if (context != null && context.CancellationToken != null)
                    service.CancelLoad(context.CancellationToken);
            }

            try
            {
                // On success the property keeps the cancelled task until LoadDirectAsync stores a
                // new one; only a throwing cancel clears it here.
                var previousTask = imageView.GetPropertyValue<ImageLoaderTask>(UIProperties.AsyncLoaderProperty);
                if (previousTask != null)
                {
                    previousTask.Cancel(true);
                    previousTask.CancelAction();
                }
            }
            catch
            {
                imageView.SetPropertyValue(UIProperties.AsyncLoaderProperty, null);
            }
        }

        /// <summary>
        /// Callers check the name with string.IsNullOrEmpty first, because Dictionary.ContainsKey
        /// throws on a null key.
        /// </summary>
        private Drawable GetImagePlaceHolder(ImageView imageView, string imagePlaceHolder, ImageSettings imageSettings)
        {
            if (ImagePlaceholders == null)
                ImagePlaceholders = new Dictionary<string, Drawable>();

            if (ImagePlaceholders.ContainsKey(imagePlaceHolder))
                return ImagePlaceholders[imagePlaceHolder];

            if (string.IsNullOrEmpty(imagePlaceHolder) == false)
            {
                // A result of zero means no drawable resource has that name, so null is returned
                // and nothing is cached.
                int drawableId = imageView.Context.GetDrawableIdentifier(imagePlaceHolder);
                if (drawableId > 0)
                {
                    var drawable = imageView.Context.Resources.GetDrawable(drawableId);

                    // Rounding reads the view's current Width and Height through
                    // CreateRoundedDrawable, so the cached placeholder carries the size the view
                    // had on first use.
                    if (imageSettings != null && imageSettings.CornerRadius > 0)
                        drawable = CreateRoundedDrawable(drawable, imageView, this.imageSettings);

                    if(ImagePlaceholders.ContainsKey(imagePlaceHolder))
                        ImagePlaceholders[imagePlaceHolder] = drawable;
                    else
                        ImagePlaceholders.Add(imagePlaceHolder, drawable);

                    return drawable;
                }
            }

            return null;
        }

        /// <summary>
        /// Loads the image from the specified source asynchronously into an <see cref="ImageView"/> 
        /// with optional placeholder for the duration of loading. 
        /// </summary>
        /// <param name="imageView">The target image view.</param>
        /// <param name="imageSource">The image source to load.</param>
        /// <param name="imagePlaceholder">The image placeholder.</param>
        /// <param name="imageLoaderSettings">The image loader settings.</param>
        public void LoadAsync(ImageView imageView, object imageSource, string imagePlaceholder = null,
                              ImageLoaderSettings imageLoaderSettings = null)
        {
            // A Drawable source, or a source already held in CachedDrawables, counts as available
            // and is shown at once, even before the view is measured.
            var sourceDrawable = imageSource as Drawable;
            bool isAvailable = sourceDrawable != null;
            if (sourceDrawable == null && CachedDrawables != null && imageSource != null)
                isAvailable = CachedDrawables.ContainsKey(imageSource);

            // A visible view with zero width or height has not been laid out yet, and rounding
            // sizes its drawable from imageView.Width and Height, so the call is stored and
            // replayed from OnImageViewLayoutChange.
            if (!isAvailable && imageView.IsVisible() && (imageView.Height == 0 || imageView.Width == 0))
            {
                Action action = () => LoadAsync(imageView, imageSource, imagePlaceholder, imageLoaderSettings);
                if (PendingImageViews.ContainsKey(imageView))
                {
                    PendingImageViews[imageView] = action;
                }
                else
                {
                    PendingImageViews.Add(imageView, action);
                }
                
                // Two deferred requests subscribe the handler twice; the first invocation removes
                // one subscription and runs the action, and the second finds no pending entry and
                // returns.
                imageView.LayoutChange += OnImageViewLayoutChange;
                
                return;
            }

            // Cancelling first keeps an older, slower load from replacing the image requested by
            // this call.
            Cancel(imageView);

            // The data shares this loader's CachedDrawables dictionary rather than a copy, so
            // cache lookups in both load paths see the same entries.
            var data = new ImageLoaderData { ImageSource = imageSource, ImagePlaceholder = imagePlaceholder, 
                ImageLoaderSettings = imageLoaderSettings, CachedDrawables = CachedDrawables };

            if (ShouldUseImageLoaderService(imageSource))
                LoadFromUriAsync(imageView, data);
            else
                LoadDirectAsync(imageView, data, false);
        }

        /// <summary>
        /// Acts once per deferred request: the handler unsubscribes before replaying, so later
        /// layout passes do not reload, and the replayed LoadAsync now sees a nonzero size.
        /// </summary>
        private void OnImageViewLayoutChange(object sender, View.LayoutChangeEventArgs e)
        {
            var imageView = sender as ImageView;
            if (imageView == null)
                return;

            imageView.LayoutChange -= OnImageViewLayoutChange;

            if (PendingImageViews.ContainsKey(imageView))
            {
                var action = PendingImageViews[imageView];
                PendingImageViews.Remove(imageView);

                action?.Invoke();
            }
        }

        /// <summary>
        /// Keys are compared with the key objects' equality, so string sources match by value and
        /// other objects usually by reference.
        /// </summary>
        private Dictionary<object, Drawable> cachedDrawables;

        private Dictionary<object, Drawable> CachedDrawables
        {
            get { return cachedDrawables; }
            set { cachedDrawables = value; }
        }

        /// <summary>
        /// Passes fromUri as false, so the placeholder or list-clearing step runs before a
        /// background task starts.
        /// </summary>
        internal void LoadDirectAsync(ImageView imageView, object imageSource, string imagePlaceholder,
                              ImageLoaderSettings imageLoaderSettings)
        {
            LoadDirectAsync(imageView, imageSource, imagePlaceholder, imageLoaderSettings, false);
        }

        /// <summary>
        /// Passing fromUri as true skips the placeholder step and leaves the view's current
        /// drawable in place; uri travels in the data for the task.
        /// </summary>
        internal void LoadDirectAsync(ImageView imageView, object imageSource, string imagePlaceholder,
                              ImageLoaderSettings imageLoaderSettings, bool fromUri, string uri = "")
        {
            var data = new ImageLoaderData { ImageSource = imageSource, ImagePlaceholder = imagePlaceholder, 
                ImageLoaderSettings = imageLoaderSettings, CachedDrawables = CachedDrawables, Uri = uri };

            LoadDirectAsync(imageView, data, fromUri);
        }

        /// <summary>
        /// Checks run in order: a Drawable source, then a cache hit, then a non-content string
        /// built synchronously, and only otherwise a background ImageLoaderTask.
        /// </summary>
        private void LoadDirectAsync(ImageView imageView, ImageLoaderData imageLoaderData, bool fromUri)
        {
            if (imageLoaderData.ImageSource is Drawable) {
                Drawable drawable = imageLoaderData.ImageSource as Drawable;
                ImageViewExtensions.SetImageDrawable(imageView, drawable);

                var animDrawable = drawable as AnimationDrawable;
                if (animDrawable != null) {
                    // A zero-length transition followed by JumpToCurrentState shows the final
                    // frame of the cross-fade immediately, without animating.
                    animDrawable.StartTransition(0);
                    animDrawable.JumpToCurrentState();
                }

                return;
            }

            if (imageLoaderData.CachedDrawables != null && 
                imageLoaderData.ImageSource != null && 
                imageLoaderData.CachedDrawables.ContainsKey(imageLoaderData.ImageSource))
            {
                var result = imageLoaderData.CachedDrawables[imageLoaderData.ImageSource];
                if (result != null)
                {
                    ImageViewExtensions.SetImageDrawable(imageView, result);

                    var animDrawable = result as AnimationDrawable;
                    if (animDrawable != null) {
                        animDrawable.StartTransition(0);
                        animDrawable.JumpToCurrentState();
                    }

                    return;
                }
            }

            var isWebUri = false;
            
            
            var imageSource = imageLoaderData.ImageSource;
            // Any non-empty string not starting with content: takes the synchronous path; for
            // example a content: URI falls through to the background task.
            if (imageSource is string && !string.IsNullOrEmpty((string)imageSource))
            {
                var uri = imageSource.ToString();
                if (!uri.StartsWith("content:")) 
                {
                    isWebUri = true;
                }
            }

            if (isWebUri)
            {
                var imageUri = imageSource.ToString();
                var isRounded = this.imageSettings != null && this.imageSettings.CornerRadius > 0;

                bool animateOnLoad = false;

                if (imageLoaderData.ImageLoaderSettings != null)
                    animateOnLoad = ((BasicImageLoaderSettings)imageLoaderData.ImageLoaderSettings).AnimateOnLoad && imageView.Drawable != null;

                Drawable result = ImageLoaderTask.CreateDrawable(imageView, imageUri, isRounded, animateOnLoad, this.imageSettings);
                
                ImageViewExtensions.SetImageDrawable(imageView, result);

                var animDrawable = result as AnimationDrawable;
                if (animDrawable != null)
                {
                    // After the 300 ms cross-fade the view is given the transition's After
                    // drawable, so it no longer holds the two-layer AnimationDrawable.
                    animDrawable.StartTransition(300, () => 
                    {
                        imageView.SetImageDrawable(animDrawable.After);
                    });
                }

                return;
            }
            else
            {
                // Loads that come back from the service path pass fromUri as true, so a
                // placeholder shown earlier is not shown a second time.
                if (fromUri == false)
                {
                    if (!string.IsNullOrEmpty(imageLoaderData.ImagePlaceholder))
                    {
                        ImageViewExtensions.SetImageDrawable(imageView, GetImagePlaceHolder(imageView, 
                            imageLoaderData.ImagePlaceholder, this.imageSettings));
                    }
                    else if (IsListLoader)
                    {
                        ImageViewExtensions.SetImageDrawable(imageView, null);
                    }
				}
            }

			// The task is attached to the view before Execute, so a later Cancel for this view can
			// find and stop it.
			var task = new ImageLoaderTask(imageView);
			imageView.SetPropertyValue(UIProperties.AsyncLoaderProperty, task);
            task.ImageSettings = this.imageSettings;
            task.Execute(imageLoaderData);
        }

        /// <summary>
        /// Declared async void, so callers cannot await it or observe its exceptions; without a
        /// registered IImageLoaderService the view is left unchanged.
        /// </summary>
        private async void LoadFromUriAsync(ImageView imageView, ImageLoaderData imageLoaderData)
        {
            var service = ServiceProvider.GetService<IImageLoaderService>();
            if (service != null)
            {
                var imageSource = imageLoaderData.ImageSource.ToString();
                var imagePlaceholder = imageLoaderData.ImagePlaceholder;
                var imageLoaderSettings = imageLoaderData.ImageLoaderSettings;

                // Same in-memory cache check as LoadDirectAsync, done before any service or disk
                // cache work.
                if (imageLoaderData.CachedDrawables != null && 
                    imageLoaderData.ImageSource != null && 
                    imageLoaderData.CachedDrawables.ContainsKey(imageLoaderData.ImageSource))
                {
                    var result = imageLoaderData.CachedDrawables[imageLoaderData.ImageSource];
                    if (result != null)
                    {
                        ImageViewExtensions.SetImageDrawable(imageView, result);

                        var animDrawable = result as AnimationDrawable;
                        if (animDrawable != null)
                        {
                            animDrawable.StartTransition(0);
                            animDrawable.JumpToCurrentState();
                        }

                        return;
                    }
                }

                Drawable drawable = null;

                // The service's resource cache is consulted only when the settings enable disk or
                // memory caching and ForceLoad is false; the cast requires
                // BasicImageLoaderSettings.
                if (imageLoaderSettings != null)
                {
                    if (((BasicImageLoaderSettings)imageLoaderSettings).CacheToDisk || ((BasicImageLoaderSettings)imageLoaderSettings).CacheToMemory)
                    {
                        var session = service.GetImageLoaderCacheSession();
                        if (session != null)
                        {
                            var cacheService = ServiceProvider.GetService<IResourceCacheService>();
                            if (cacheService != null && imageLoaderSettings.ForceLoad == false)
                            {
                                var item = cacheService.GetCachedItem(session, imageSource);
                                if (item != null)
                                {
                                    if (item.NativeObject != null)
                                    {
                                        drawable = item.NativeObject as Drawable;
                                        if (ImageSettings != null && ImageSettings.CornerRadius > 0)
                                        {
                                            drawable = CreateRoundedDrawable(drawable, imageView, ImageSettings);
                                        }
                                        // Clearing the context after a cache hit leaves no
                                        // CancellationToken for a later Cancel to act on for this
                                        // view.
                                        imageView.SetPropertyValue(BindableProperties.ImageLoaderContextProperty, null);
                                    }
                                }
                            }
                        }
                    }
                }

                if (drawable != null)
                {
                    var animateOnLoad = false;
                    // Animation here is decided by the view's bound ImageLoaderSettingsProperty,
                    // not by the settings passed with this request.
                    var settings = imageView.GetPropertyValue(BindableProperties.ImageLoaderSettingsProperty) as ImageLoaderSettings;
                    if (settings != null)
                        animateOnLoad = ((BasicImageLoaderSettings)settings).AnimateOnLoad;

                    // A view carrying a LinkedImage property takes the parallax path, which
                    // reorders it in its parent and may fade it in.
                    var linkedImage = imageView.GetPropertyValue("LinkedImage") as ImageView;
                    if (linkedImage != null)
                    {
                        ImageLoader.InitializeParallaxImage(imageView, drawable, animateOnLoad);
                    }
                    else if (animateOnLoad && imageView.Drawable != null) {
                        // Cross-fades from whatever the view currently shows to the cached
                        // drawable over 300 ms, then keeps only the new drawable.
                        var animDrawable = new AnimationDrawable(imageView.Drawable, drawable);
                        ImageViewExtensions.SetImageDrawable(imageView, animDrawable);

                        animDrawable.StartTransition(300, () => 
                        {
                            imageView.SetImageDrawable(animDrawable.After);
                        });
                    }
                    else {
                        ImageViewExtensions.SetImageDrawable(imageView, drawable);
                    }
                }
                else
                {
                    // On a cache miss the placeholder, or an empty view in a list, is shown while
                    // the service fetches the image and reports through Delegate.
                    if (!string.IsNullOrEmpty(imagePlaceholder))
                    {
                        ImageViewExtensions.SetImageDrawable(imageView, GetImagePlaceHolder(imageView, 
                            imagePlaceholder, this.imageSettings));
                    }
                    else if (IsListLoader)
                    {
                        ImageViewExtensions.SetImageDrawable(imageView, null);
                    }

                    // Exceptions are swallowed because this method is async void and an escaping
                    // exception could not be handled by the caller.
                    if (this.ImageLoadingMode == ImageLoadingMode.Forced)
                    {
                        try
                        {
                            await service.LoadImageAsync(imageSource, imagePlaceholder, imageView, Delegate, imageLoaderSettings);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        // The callback blocks on the service load through WaitForResult and
                        // returns true when it completes, or false when it throws.
                        AsyncUtility.Execute<object, object>(null, (param) => 
                        {
                            try
                            {
                                var task = Task.Run<bool>(async () =>
                                {
                                    await service.LoadImageAsync(imageSource, 
                                        imagePlaceholder, imageView, Delegate, imageLoaderSettings);
                                    return true;
                                });

                                return task.WaitForResult();
                            }
                            catch (Exception)
                            {
                                return false;
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Moves the view one place later in its parent's child order. With three children and the
        /// view at 0: removed, index becomes 1, reinserted at Math.Min(1, 2) = 1. When the view is
        /// last it is reinserted at the end again.
        /// </summary>
        internal static void ShowParallaxImage(ImageView imageView)
        {
            int index = -1;
            var parent = imageView.Parent as ViewGroup;
            if (parent != null)
            {
                var oldParent = parent;
                var count = oldParent.ChildCount;

                for (int i = 0; i < count; i++)
                {
                    var childView = oldParent.GetChildAt(i);
                    if (childView == imageView)
                    {
                        index = i;
                        break;
                    }
                }

                // A parent with a single child is left as is, since reordering cannot change
                // anything.
                if (oldParent.ChildCount > 1)
                {
                    oldParent.RemoveViewAt(index);
                    index++;
                    oldParent.AddView(imageView, Math.Min(index, oldParent.ChildCount));
                }
            }
        }

        /// <summary>
        /// Reorders the view, sets the drawable, and optionally fades the view in from alpha 0 to 1
        /// over 300 ms; SetListener(null) clears any listener left on the view's animator.
        /// </summary>
        internal static void InitializeParallaxImage(ImageView imageView, Drawable result, bool useAnimation)
        {
            ImageView parallaxImageView = imageView;
            
            Drawable drawable = result;

            ShowParallaxImage(parallaxImageView);
            ImageViewExtensions.SetImageDrawable(parallaxImageView, drawable);

            if (useAnimation)
            {
                imageView.Alpha = 0f;
                imageView.Animate().Alpha(1f).SetDuration(300).SetListener(null).Start();
            }
        }

        private bool ShouldUseImageLoaderService(object imageSource)
        {
            if (imageSource is string)
            {
                string uri = imageSource.ToString();
                return uri.StartsWith("http://") ||
                       uri.StartsWith("https://") ||
                       uri.StartsWith("local:") ||
                       uri.StartsWith("assembly://");
            }
            return false;
        }

        /// <summary>
        /// Only a BitmapDrawable can be rounded; any other drawable yields null.
        /// </summary>
        internal static Drawable CreateRoundedDrawable(Drawable drawable, ImageView imageView, ImageSettings imageSettings)
        {
            if (drawable is BitmapDrawable)
                return CreateRoundedDrawable(((BitmapDrawable)drawable).Bitmap, imageView, imageSettings);
            return null;
        }

        /// <summary>
        /// Bounds come from the view's current Width and Height, so a view not yet laid out gives a
        /// 0 by 0 rectangle; the scale type is passed so RoundedDrawable can apply it.
        /// </summary>
        internal static Drawable CreateRoundedDrawable(Bitmap bitmap, ImageView imageView, ImageSettings imageSettings)
        {
            var size = new Rect(0, 0, imageView.Width, imageView.Height);
            var scaleType = imageView.GetScaleType();
            return new RoundedDrawable(bitmap, imageSettings.CornerRadius, size, scaleType);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        public void Dispose()
        {
            // Items stay in the service cache session but lose their NativeObject, so a later hit
            // in LoadFromUriAsync finds no drawable and loads through the service again.
            var service = ServiceProvider.GetService<IImageLoaderService>();

            if (service != null)
            {
                var cacheService = ServiceProvider.GetService<IResourceCacheService>();
                if (cacheService != null)
                {
                    var session = service.GetImageLoaderCacheSession();
                    if (session != null)
                    {
                        foreach (var item in cacheService.GetCachedItems(session))
                        {
                            item.NativeObject = null;
                        }
                    }
                }
            }

            if (CachedDrawables != null)
            {
                CachedDrawables.Clear();
                // The cache is set to null rather than only cleared; both load paths check it for
                // null before use.
                CachedDrawables = null;
            }

            if (PendingImageViews != null)
            {
                // Detaching the handlers keeps stored deferred loads from running after disposal.
                foreach (var iv in PendingImageViews)
                {
                    var imageView = iv.Key;
                    if (imageView != null)
                        imageView.LayoutChange -= OnImageViewLayoutChange;
                }
                PendingImageViews.Clear();
            }
        }
    }
}
