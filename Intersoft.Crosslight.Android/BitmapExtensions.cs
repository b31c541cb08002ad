using System.IO;
using Android.Graphics;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Provides a variety of Extension methods for converting a Bitmap into other data types.
    /// </summary>
	public static class BitmapExtensions
    {
        /// <summary>
        /// Converts a Bitmap into a byte array.
        /// </summary>
        /// <param name="bitmap">The specified Bitmap.</param>
        /// <returns>The resulting byte array.</returns>
        public static byte[] ToByteArray(this Bitmap bitmap)
        {
            // PNG is lossless, so the quality argument of 0 does not reduce image quality.
            using (var stream = new MemoryStream())
            {
                bitmap.Compress(Bitmap.CompressFormat.Png, 0, stream);
                return stream.ToArray();
            }
        }
    }
}
