namespace Intersoft.Crosslight.Android
{
	using System;
	using global::Android.Graphics;
	using global::Android.Graphics.Drawables;
	using global::Android.Widget;

	/// <summary>
	/// Reacts to image loader events for an ImageView carried in the context's UserData, decoding
	/// and caching bitmaps and clearing the view's pending context when a load ends.
	/// </summary>
	public class BitmapLoaderDelegate : ImageLoaderDelegate
	{
		private ImageLoader loader;

		public BitmapLoaderDelegate()
		{
		}

		public BitmapLoaderDelegate(ImageLoader imageLoader)
		{
			this.Loader = imageLoader;
		}

		private ImageLoader Loader
		{
			get { return loader; }
			set { loader = value; }
		}

		public override void Canceled(IImageLoaderContext context, string reason)
		{
			base.Canceled(context, reason);
			ResetImageView(context, false);
		}

		public override void Completed(IImageLoaderContext context, byte[] resultData)
		{
			base.Completed(context, resultData);

			// The view's stored context is compared by URL so that a completed load for a recycled
			// view whose URL has since changed is not applied; a context with a cache is still filled.
			// A load from the cache runs no Initializing, so it is the current one when the view
			// waits for no other load.
			ImageView imageView = context.UserData as ImageView;
			IImageLoaderContext currentContext = imageView.GetPropertyValue<IImageLoaderContext>(BindableProperties.ImageLoaderContextProperty);
			bool isCurrent = currentContext != null ? currentContext.Url == context.Url : context.Cache != null;

			if (isCurrent || context.Cache != null)
			{
				Drawable drawable = null;
				Bitmap bitmap = null;
				bool isDecoded = false;

				if (currentContext != null)
				{
					Tracer.Log("Loader", "Loading from web: " + currentContext.Url);
				}

				if (context.Cache != null && context.Cache.NativeObject != null)
				{
					drawable = context.Cache.NativeObject as Drawable;

					BitmapDrawable cachedBitmap = drawable as BitmapDrawable;
					if (cachedBitmap != null)
					{
						bitmap = cachedBitmap.Bitmap;
					}
				}

				// A cached drawable skips decoding, and the bitmap is decoded at the view's
				// current width and height.
				if (drawable == null && imageView != null)
				{
					bitmap = BitmapUtility.LoadAndResizeBitmap(resultData, imageView.Width, imageView.Height);
					isDecoded = true;
				}

				// The cache keeps the decoded drawable and drops its raw bytes, so later hits need
				// no decode.
				if (isDecoded && context.Cache != null)
				{
					if (bitmap != null)
					{
						drawable = new BitmapDrawable(bitmap);
					}

					context.Cache.RawData = null;
					context.Cache.NativeObject = drawable;
				}

				if (imageView != null && isCurrent)
				{
					if (this.Loader == null)
					{
						this.Loader = new ImageLoader();
					}

					if (this.Loader != null)
					{
						this.Loader.LoadDirectAsync(imageView, bitmap, context.PlaceholderImage, context.Settings, true, context.Url);
					}
				}
			}

			// Runs whether or not the image was applied, so the view no longer points at a
			// finished load; a newer load of another URL keeps its context.
			if (currentContext == null || currentContext.Url == context.Url)
				imageView.SetPropertyValue(BindableProperties.ImageLoaderContextProperty, null);
		}

		public override void Failed(IImageLoaderContext context, Exception error)
		{
			base.Failed(context, error);
			ResetImageView(context, false);
		}

		public override void Initializing(IImageLoaderContext context)
		{
			base.Initializing(context);

			ImageView imageView = context.UserData as ImageView;
			// Stores the context on the view so Completed can tell whether this load is still the
			// current one.
			imageView.SetPropertyValue(BindableProperties.ImageLoaderContextProperty, context);
		}

		private void ResetImageView(IImageLoaderContext context, bool resetImage = false)
		{
			ImageView imageView = context.UserData as ImageView;
			imageView.SetPropertyValue(BindableProperties.ImageLoaderContextProperty, null);

			if (resetImage && !string.IsNullOrEmpty(context.PlaceholderImage))
			{
				imageView.SetImagePlaceHolder(context.PlaceholderImage);
			}
		}
	}
}
