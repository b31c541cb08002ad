/*
 * Converts a drawable to bytes through its bitmap; the drawable must be a BitmapDrawable or the
 * cast throws.
 */
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Intersoft.Crosslight.Android
{
	public static class DrawableExtensions
	{
		public static byte[] ToByteArray(this Drawable drawable)
		{
			Bitmap bitmap = ((BitmapDrawable)drawable).Bitmap;
			
			if (bitmap != null)
				return bitmap.ToByteArray();
			
			return null;
		}
	}
}
