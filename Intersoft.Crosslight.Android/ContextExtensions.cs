using System;
using Android.Content;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Provides a variety of Extension methods for working with Android Context type.
    /// </summary>
	public static class ContextExtensions
    {
        /// <summary>
        /// Gets the application specific drawable resource id from the underlying identifier.
        /// </summary>
        /// <param name="context">The current context.</param>
        /// <param name="imageFileName">The underlying identifier for a drawable resource.</param>
        /// <returns>An integer identifier for a drawable resource.</returns>
		public static int GetDrawableIdentifier(this Context context, string imageFileName)
        {
            // Everything from the first dot is dropped, so "icon.2x.png" resolves "icon".
            var drawable = imageFileName;
            if (imageFileName.Contains("."))
                drawable = imageFileName.Substring(0, imageFileName.IndexOf("."));

            return context.Resources.GetIdentifier(drawable, "drawable", context.PackageName);
        }
    }
}
