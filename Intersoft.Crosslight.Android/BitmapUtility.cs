using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Renderscripts;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// A helper utility class for easy handling of Bitmap instances.
    /// </summary>
    public static class BitmapUtility
    {
        /// <summary>
        /// Get the Bitmap specified from a resource string.
        /// </summary>
        /// <param name="context">The current context.</param>
        /// <param name="resourceString">The resource string.</param>
        /// <param name="folderName">The optional folder name that the Bitmap resides in.</param>
        /// <returns>The Bitmap object or null.</returns>
        public static Bitmap GetBitmapFromResourceString(Context context, string resourceString, string folderName = null)
        {
            // Only the file name without extension is looked up, so "icons/save.png" resolves the
            // resource named "save"; the "drawable" folder is used when no folder name is given.
            var imageResourceId = !String.IsNullOrEmpty(folderName) ? AndroidUtility.GetResourceIdFromResourceString(context, System.IO.Path.GetFileNameWithoutExtension(resourceString), folderName) : AndroidUtility.GetResourceIdFromResourceString(context, System.IO.Path.GetFileNameWithoutExtension(resourceString), "drawable");
            return BitmapFactory.DecodeResource(context.Resources, imageResourceId);
        }

        /// <summary>
        /// Sets the specified width and height to an image resource by name.
        /// </summary>
        /// <param name="imageName">The resource name of the image</param>
        /// <param name="context">Current context</param>
        /// <param name="width">Width to set</param>
        /// <param name="height">Height to set</param>
        /// <returns>A scaled Bitmap of the image resource</returns>
        public static Bitmap LoadAndResizeBitmap(string imageName, Context context, int width, int height)
        {
            // Resource names are looked up in lower case without extension, so "Logo.PNG" resolves
            // the drawable "logo".
            imageName = System.IO.Path.GetFileNameWithoutExtension(imageName).ToLower();
            var res = context.Resources.GetIdentifier(imageName, "drawable", context.PackageName);

            // A zero identifier means the name is unknown; the call below then returns null
            // because the sampled decoder rejects non-positive identifiers.
            if (res > 0)
            {
                var image = (BitmapDrawable)context.Resources.GetDrawable(res);
                var imageHeight = image.Bitmap.Height;
                var imageWidth = image.Bitmap.Width;

                // A zero width or height means no target size, so the image's own dimensions are
                // used and the sample size stays 1.
                if (width == 0 || height == 0)
                    return DecodeSampledBitmapFromResId(res, context.Resources, imageHeight, imageWidth);
            }

            return DecodeSampledBitmapFromResId(res, context.Resources, width, height);
        }

        /// <summary>
        /// Sets the specified width and height to a Bitmap.
        /// </summary>
        /// <param name="byteArray">The image raw data</param>
        /// <param name="width">Width to set</param>
        /// <param name="height">Height to set</param>
        /// <returns>A scaled Bitmap of the raw data</returns>
        public static Bitmap LoadAndResizeBitmap(byte[] byteArray, int width, int height)
        {
            return DecodeSampledBitmapFromByteArray(byteArray, width, height);
        }

        /// <summary>
        /// Decode a byte array into a bitmap.
        /// </summary>
        /// <param name="imageByte">The image byte array</param>
        /// <returns>A decoded Bitmap</returns>
        public static Bitmap LoadBitmap(byte[] imageByte)
        {
            return BitmapFactory.DecodeByteArray(imageByte, 0, imageByte.Length);
        }

        /// <summary>
        /// Decode an image url into a bitmap, and returns it if successful.
        /// </summary>
        /// <param name="url">Specified Url for an image</param>
        /// <returns>A decoded Bitmap</returns>
        public static Bitmap LoadBitmap(string url)
        {
            try
            {
                Bitmap imageBitmap = null;
                using (var webClient = new WebClient())
                {
                    var imageBytes = webClient.DownloadData(url);
                    // An empty download yields null rather than a decode attempt.
                    if (imageBytes != null && imageBytes.Length > 0)
                        imageBitmap = LoadBitmap(imageBytes);
                }
                return imageBitmap;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Decode an image url into a sampled bitmap, and returns it if successful.
        /// </summary>
        /// <param name="url">Specified Url for an image</param>
        /// <param name="reqWidth">The desired width</param>
        /// <param name="reqHeight">The desired height</param>
        /// <returns>A decoded Bitmap</returns>
        public static Bitmap LoadBitmap(string url, int reqWidth, int reqHeight)
        {
            try
            {
                Bitmap imageBitmap = null;
                using (var webClient = new WebClient())
                {
                    var imageBytes = webClient.DownloadData(url);
                    if (imageBytes != null && imageBytes.Length > 0)
                        imageBitmap = DecodeSampledBitmapFromByteArray(imageBytes, reqWidth, reqHeight);
                }
                return imageBitmap;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a power-of-two sample size for BitmapFactory. Example: a 2000x1000 image with a
        /// requested 300x300 halves to 1000x500, and the loop stops at 2 because 500/4 is not above
        /// 300, so the image decodes at 1000x500.
        /// </summary>
        private static int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            // Raw height and width of image
            int height = options.OutHeight;
            int width = options.OutWidth;
            int inSampleSize = 1;

            // An image already within the requested size is decoded at full resolution.
            if (height > reqHeight || width > reqWidth)
            {
                var halfHeight = height / 2;
                var halfWidth = width / 2;

                // Calculate the largest inSampleSize value that is a power of 2 and keeps both
                // height and width larger than the requested height and width.
                while ((halfHeight / inSampleSize) > reqHeight && (halfWidth / inSampleSize) > reqWidth)
                {
                    inSampleSize *= 2;
                }
            }

            return inSampleSize;
        }

        /// <summary>
        /// Returns null for a null source; the result is a bitmap built from the source.
        /// </summary>
        internal static Bitmap CreateBlurredImage(Bitmap originalBitmap, Context context, int radius)
        {
            if (originalBitmap == null)
                return null;

            var blurredBitmap = Bitmap.CreateBitmap(originalBitmap);

            var rs = RenderScript.Create(context);

            var input = Allocation.CreateFromBitmap(rs, originalBitmap, Allocation.MipmapControl.MipmapFull, AllocationUsage.Script);
            var output = Allocation.CreateTyped(rs, input.Type);

            output.CopyTo(blurredBitmap);

            return blurredBitmap;
        }

        /// <summary>
        /// Fills a new 32-bit ARGB bitmap with the given colour, which may carry alpha.
        /// </summary>
        internal static Bitmap CreateTransparentBitmap(int width, int height, Color color)
        {
            var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            var canvas = new Canvas(bitmap);
            canvas.DrawColor(color);
            return bitmap;
        }

        /// <summary>
        /// Accepts either a byte array or an int resource id in one object; any other type, or an
        /// id without resources, yields null. Decoding runs twice: first for bounds only, then with
        /// the computed sample size.
        /// </summary>
        private static Bitmap DecodeSampledBitmap(object bytes, int reqWidth, int reqHeight, Resources resources = null)
        {
            // First decode with inJustDecodeBounds=true to check dimensions
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };

            Bitmap bitmap = null;
            // With InJustDecodeBounds set no pixels are allocated; only OutWidth and OutHeight are
            // filled.
            if (bytes is byte[])
            {
                var bytesArray = bytes as byte[];
                bitmap = BitmapFactory.DecodeByteArray(bytesArray, 0, bytesArray.Length, options);
            }
            else if (bytes is int && resources != null)
            {
                var resId = (int)bytes;
                bitmap = BitmapFactory.DecodeResource(resources, resId, options);
            }

            // Calculate inSampleSize
            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);

            // Decode bitmap with inSampleSize set
            options.InJustDecodeBounds = false;

            // The second pass must use the same source as the first so the sample size matches the
            // decoded image.
            if (bytes is byte[])
            {
                var bytesArray = bytes as byte[];
                bitmap = BitmapFactory.DecodeByteArray(bytesArray, 0, bytesArray.Length, options);
            }
            else if (bytes is int && resources != null)
            {
                var resId = (int)bytes;
                bitmap = BitmapFactory.DecodeResource(resources, resId, options);
            }

            return bitmap;
        }

        private static Bitmap DecodeSampledBitmapFromByteArray(byte[] byteArray, int reqWidth, int reqHeight)
        {
            return byteArray != null ? DecodeSampledBitmap(byteArray, reqWidth, reqHeight) : null;
        }

        private static Bitmap DecodeSampledBitmapFromResId(int resId, Resources resources, int reqWidth, int reqHeight)
        {
            return resId > 0 ? DecodeSampledBitmap(resId, reqWidth, reqHeight, resources) : null;
        }
    }
}
