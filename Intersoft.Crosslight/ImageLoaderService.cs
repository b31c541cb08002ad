namespace Intersoft.Crosslight
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// Implements the <see cref="IImageLoaderService" /> service.
	/// </summary>
	public class ImageLoaderService : IImageLoaderService, IService, INotifyApplicationStateChanged
	{
		#region ImageLoaderDelegate class

		/// <summary>
		/// Implements the <see cref="IResourceLoaderDelegate"/> interface.
		/// </summary>
		private class ImageLoaderDelegate : IResourceLoaderDelegate
		{
			private readonly IImageLoaderDelegate _imageLoaderDelegate;
			private ImageLoaderContext _context;

			/// <summary>
			/// Initializes a new instance of the <see cref="ImageLoaderDelegate" /> class.
			/// </summary>
			/// <param name="imageLoaderDelegate"></param>
			public ImageLoaderDelegate(IImageLoaderDelegate imageLoaderDelegate, string placeHolderImage, ImageLoaderSettings settings)
			{
				this._imageLoaderDelegate = imageLoaderDelegate;
			}

			/// <summary>
			/// Called when the resource load is completed from cache.
			/// </summary>
			/// <param name="context">The resource loader context.</param>
			/// <param name="resultData">The resource data.</param>
			public void CompletedFromCache(IImageLoaderContext context, byte[] resultData)
			{
				if (this._imageLoaderDelegate != null)
					this._imageLoaderDelegate.Completed(context, resultData);
			}

			/// <summary>
			/// Called when the resource loader context is created.
			/// </summary>
			/// <param name="context">The resource loader context.</param>
			public void Initializing(ImageLoaderContext context)
			{
				this._context = context;
				if (this._imageLoaderDelegate != null)
					this._imageLoaderDelegate.Initializing(this._context);
			}

			/// <summary>
			/// Called when the resource loader is provided the loader context.
			/// </summary>
			/// <param name="context">The resource loader context.</param>
			public void Started(IResourceLoaderContext context)
			{
				// Merges the loader's context into the image context created in Initializing, so
				// callers keep seeing the same context object.
				this._context.CopyFrom(context);

				// Response headers are only honoured under the Client policy. They write into the
				// shared settings object, which LoadImageAsync later reads when adding to the
				// cache.
				if (this._context.Settings.CacheExpirationPolicy == CacheExpirationPolicy.Client)
				{
					if (context.Headers != null)
					{
						string expire = (context.Headers.ContainsKey("Expires") ? context.Headers["Expires"] : null);
						if (!String.IsNullOrEmpty(expire))
						{
							DateTime expireDate;
							// An unparsable Expires value is ignored and leaves any existing
							// expire date in place.
							if (DateTime.TryParse(expire, out expireDate))
								this._context.Settings.CacheExpireDate = expireDate;
						}

						// A ModifiedDate supplied by the caller takes precedence over the
						// Last-Modified header.
						if (!this._context.Settings.ModifiedDate.HasValue)
						{
							string modified = (context.Headers.ContainsKey("Last-Modified") ? context.Headers["Last-Modified"] : null);
							if (!String.IsNullOrEmpty(modified))
							{
								DateTime modifiedDate;
								if (DateTime.TryParse(modified, out modifiedDate))
									this._context.Settings.ModifiedDate = modifiedDate;
							}
						}
					}
				} 

				if (this._imageLoaderDelegate != null)
					this._imageLoaderDelegate.Started(this._context);
			}

			/// <summary>
			/// Called when the resource loader reports its progress.
			/// </summary>
			/// <param name="context">The resource loader context.</param>
			/// <param name="progress">The progress information.</param>
			public void Progress(IResourceLoaderContext context, IResourceLoaderProgress progress)
			{
				// Progress and the later callbacks pass the stored image context, not the incoming
				// loader context, so callers receive one consistent object.
				if (this._imageLoaderDelegate != null)
					this._imageLoaderDelegate.Progress(this._context, progress);
			}

			/// <summary>
			/// Called when the resource is successfully loaded.
			/// </summary>
			/// <param name="context">The resource loader context.</param>
			/// <param name="resultData">The resource data.</param>
			public void Completed(IResourceLoaderContext context, byte[] resultData)
			{
				if (this._imageLoaderDelegate != null)
					this._imageLoaderDelegate.Completed(this._context, resultData);
			}

			/// <summary>
			/// Called when the resource cannot be loaded due to an exception.
			/// </summary>
			/// <param name="context">The resource loader context.</param>
			/// <param name="error">The error.</param>
			public void Failed(IResourceLoaderContext context, Exception error)
			{
				if (this._imageLoaderDelegate != null)
					this._imageLoaderDelegate.Failed(this._context, error);
			}

			/// <summary>
			/// Called when the resource load is cancelled explicitly or implicitly.
			/// </summary>
			/// <param name="context">The resource loader context.</param>
			/// <param name="reason">The reason for cancelling.</param>
			public void Canceled(IResourceLoaderContext context, string reason)
			{
				if (this._imageLoaderDelegate != null)
					this._imageLoaderDelegate.Canceled(this._context, reason);
			}
		}

		#endregion

		private IResourceCacheSession _session = null;
		private ImageLoaderGlobalSettings _settings = new ImageLoaderGlobalSettings();

		private async Task InitializeCacheSession()
		{
			// The session is opened once and then reused. If the cache service is missing it stays
			// null, but the log line still runs.
			if (this._session == null)
			{
				var service = ServiceProvider.GetService<IResourceCacheService>();
				if (service != null)
				{
					ResourceCacheSettings session_settings = new ResourceCacheSettings();
					session_settings.MaxDiskCacheSize = this._settings.MaxDiskCacheSize;
					session_settings.MaxMemoryCacheSize = this._settings.MaxMemoryCacheSize;

					// The session is opened under a fixed name so that the same cache is found
					// again across app runs.
					this._session = await service.OpenCacheSession("ImageLoaderService", session_settings);
				}

				Tracer.Log("Loader", "Cache session established.");
			}
		}

		#region INotifyApplicationStateChanged Members

		async void INotifyApplicationStateChanged.OnStateChanged(IApplicationService service, ApplicationState oldState, ApplicationState newState)
		{
			if (newState == ApplicationState.Starting)
			{
				// async void: exceptions from opening or saving the session are not observed by
				// the application service.
				await this.InitializeCacheSession();
			} 
			else if (newState == ApplicationState.Saving)
			{
				var cacheService = ServiceProvider.GetService<IResourceCacheService>();
				if (cacheService != null)
					await cacheService.SaveCacheSession(this._session);
			}
		}

		#endregion

		#region IImageLoaderService Members

		/// <summary>
		/// Configures the loader service using the specified settings.
		/// </summary>
		/// <param name="settings">An instance of the <see cref="ImageLoaderGlobalSettings"/> class providing the settings.</param>
		public void Configure(ImageLoaderGlobalSettings settings)
		{
			// Only affects sessions opened later; the cache sizes are read once, in
			// InitializeCacheSession.
			this._settings = settings;
		}

		/// <summary>
		/// Gets the image loader cache session.
		/// </summary>
		/// <returns>Returns the current instance of the cache session.</returns>
		public IResourceCacheSession GetImageLoaderCacheSession()
		{
			return this._session;
		}

		/// <summary>
		/// Cancels the image load operation with the specified cancellation token.
		/// </summary>
		/// <param name="cancellationToken">A <see cref="CancellationTokenSource"/> indicating the object with cancellation information.</param>
		public void CancelLoad(CancellationTokenSource cancellationToken)
		{
			var loader = ServiceProvider.GetService<IResourceLoaderService>();
			loader.CancelLoad(cancellationToken);
		}

		/// <summary>
		/// Loads the image at the specified URL asynchronously.
		/// </summary>
		/// <param name="url">The URL of the image to laod.</param>
		/// <param name="placeHolderImage">The placeholder image.</param>
		/// <param name="userData">The user data to pass to the loader service.</param>
		/// <param name="loaderDelegate">The loader delegate, if any.</param>
		/// <param name="loaderSettings">The additional settings for loading the image.</param>
		/// <param name="cancellationToken">A <see cref="CancellationTokenSource"/> indicating a cookie for cancellation.</param>
		/// <returns>A task object with its result being the image data loaded.</returns>
		public async Task<byte[]> LoadImageAsync(string url, string placeHolderImage, object userData = null, 
			IImageLoaderDelegate loaderDelegate = null, ImageLoaderSettings loaderSettings = null, CancellationTokenSource cancellationToken = null)
		{
			byte[] resultBytes = null;

			var loader = ServiceProvider.GetService<IResourceLoaderService>();
			if (loader == null)
				throw new InvalidOperationException("IResourceLoaderService implementation is required to use this service.");

			if (loaderSettings == null)
				loaderSettings = new ImageLoaderSettings();

			if (cancellationToken == null)
				cancellationToken = new CancellationTokenSource();

			ImageLoaderDelegate imageLoaderDelegate = null;

			if (loaderDelegate != null)
				imageLoaderDelegate = new ImageLoaderDelegate(loaderDelegate, placeHolderImage, loaderSettings);

			ImageLoaderContext context = new ImageLoaderContext(url, userData, cancellationToken);
			context.PlaceholderImage = placeHolderImage;
			context.Settings = loaderSettings;

			var cache = ServiceProvider.GetService<IResourceCacheService>();
			// Opens the session here if OnStateChanged(Starting) has not done so; without a
			// session the cache is not used for this load.
			if ((cache != null) && (this._session == null))
			{
				await this.InitializeCacheSession();
				if (this._session == null)
					cache = null;
			}

			// Skipped entirely when ForceLoad is set, so the image is always fetched from the
			// network and the cache is only written afterwards.
			if ((cache != null) && !loaderSettings.ForceLoad)
			{
				var cachedItem = cache.GetCachedItem(this._session, url);
				bool isValidCache = false;

				if (cachedItem != null)
				{
					// Disk data is read only when no native object is held in memory, or when
					// ForceLoadDiskCache asks for the bytes anyway.
					if ((cachedItem.NativeObject == null) || loaderSettings.ForceLoadDiskCache)
					{
						resultBytes = await cache.GetCachedResource(this._session, url, loaderSettings.ModifiedDate);
					}
				}

				// A cached item with a native object counts as a hit even when no bytes were read,
				// so resultBytes can still be null on this path.
				if ((cachedItem != null) && (cachedItem.NativeObject != null))
					isValidCache = true;
				else
				{
					// An empty byte array from the disk cache is treated as a miss and falls
					// through to a network load.
					if ((resultBytes != null) && (resultBytes.Length > 0))
						isValidCache = true;
				}

				if (isValidCache)
				{
					// Cached item was found. Return the cached item.
					if (imageLoaderDelegate != null)
					{
						// With a delegate, the cached item is handed over through the context and
						// the bytes are returned as read; they may be null when only the native
						// object exists.
						context.Cache = cachedItem;
						imageLoaderDelegate.CompletedFromCache(context, resultBytes);
					}
					else
					{
						// Without a delegate the caller can only use the returned bytes, so they
						// are filled from RawData or, failing that, from the disk cache.
						if (resultBytes == null)
						{
							if (cachedItem != null)
							{
								if (cachedItem.RawData != null)
									resultBytes = cachedItem.RawData;
								else
								{
									resultBytes = await cache.GetCachedResource(this._session, url, loaderSettings.ModifiedDate);
								}
							}
						}
					}
					return resultBytes;
				}
			}

			// Initializing must run before LoadResourceAsync because Started copies into the
			// context stored here; without it, Started would dereference a null context.
			if (imageLoaderDelegate != null)
				imageLoaderDelegate.Initializing(context);

			resultBytes = await loader.LoadResourceAsync(url, userData, imageLoaderDelegate, cancellationToken);

			if (resultBytes != null)
			{
				// Nothing is cached when the load returns null, as after a failure or cancel.
				if ((cache != null) && (loaderSettings.CacheToDisk || loaderSettings.CacheToMemory))
				{
					// Defaults to Disk; this default only survives when CacheToDisk alone is set,
					// because the outer check needs at least one flag.
					ResourceCacheMode cacheMode = ResourceCacheMode.Disk;
					DateTime? cacheExpireDate = null;

					if (loaderSettings.CacheToDisk && loaderSettings.CacheToMemory)
						cacheMode = ResourceCacheMode.Both;
					else if (loaderSettings.CacheToMemory)
						cacheMode = ResourceCacheMode.Memory;

					// The expiry date is dropped under policy None, so the entry is stored without
					// one.
					if (loaderSettings.CacheExpirationPolicy != CacheExpirationPolicy.None)
					{
						// Under policy Client this date may have been filled from the response's
						// Expires header by ImageLoaderDelegate.Started.
						if (loaderSettings.CacheExpireDate.HasValue)
							cacheExpireDate = loaderSettings.CacheExpireDate.Value;
					}
						
					await cache.AddToCache(this._session, url, resultBytes, cacheMode, loaderSettings.ModifiedDate, cacheExpireDate);
				}
			}

			return resultBytes;
		}

		#endregion
	}
}
