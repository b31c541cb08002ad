/*
 * Sets drawables on image views and loads a named drawable resource as a placeholder. On a
 * RoundedImageView, the internal setter raises the IsInternalSet flag only for the duration of the
 * native call. The placeholder path resolves the resource id by name and wraps the bitmap in a
 * RoundedDrawable when a positive corner radius is given. When the name does not resolve, it shows
 * a toast reporting the name as not found.
 */
namespace Intersoft.Crosslight.Android 
{
	using global::Android.Content;
	using global::Android.Graphics;
	using global::Android.Graphics.Drawables;
	using global::Android.Widget;
	
	public static class ImageViewExtensions
    {
        internal static void SetImageDrawable(this ImageView imageView, Drawable drawable, bool isInternal = true)
        {
			RoundedImageView roundImageView = imageView as RoundedImageView;
			// With isInternal false, or on a plain ImageView, the flag is never touched.
			bool setFromInternal = (roundImageView != null && isInternal);
			
			if (setFromInternal) roundImageView.IsInternalSet = true;
			
	    	imageView.SetImageDrawable(drawable);
	    	
			// Lowering the flag right after the call means setters outside this helper see it
			// false.
			if (roundImageView != null &&  isInternal) roundImageView.IsInternalSet = false;
		}
		
		public static void SetImagePlaceHolder(this ImageView imageView, string imagePlaceholder) {
		    SetImagePlaceHolder(imageView, null, imagePlaceholder);
		}
		
		public static void SetImagePlaceHolder(this ImageView imageView, ImageSettings imagesettings, string imagePlaceholder)
        {
        	if (!string.IsNullOrEmpty(imagePlaceholder))
            {
                int imageId = imageView.Context.GetDrawableIdentifier(imagePlaceholder);
                    
                // A non-positive id is treated as a missing resource and falls to the toast
                // branch.
                if (imageId > 0)
                {
                    Drawable drawable = imageView.Context.Resources.GetDrawable(imageId);
			
					if (imagesettings != null && imagesettings.CornerRadius > 0)
					{
						// Bounds use the view's current size, which is 0 by 0 if the view has not
						// been laid out yet.
						Rect bounds = new Rect(0, 0, imageView.Width, imageView.Height);
						ImageView.ScaleType scaleType = imageView.GetScaleType();
						Bitmap bitmap = null;
						
						// A drawable that is not a BitmapDrawable leaves bitmap null, and that
						// null is still passed to RoundedDrawable.
						if (drawable is BitmapDrawable) {
							var bDrawable = drawable as BitmapDrawable;
							bitmap = bDrawable.Bitmap;
						}

						var roundDrawable = new RoundedDrawable(bitmap, 
                            imagesettings.CornerRadius, bounds, scaleType);
						imageView.SetImageDrawable(roundDrawable, true);
					}
					else
					{
					   imageView.SetImageDrawable(drawable, true);
					}
                }
                else
                {
                    IPresenterService presenterService = ServiceProvider.GetService<IPresenterService>();
                        
                    // Without a presenter service or a toast presenter, a missing resource is
                    // ignored silently.
                    if (presenterService != null) {
                        IToastPresenter toastPresenter = presenterService.GetPresenter<IToastPresenter>();
                            
                        if (toastPresenter != null) {
                            toastPresenter.Show(imagePlaceholder + " not found.");
                        }
                    }
                }
            }
		}
    }
}
