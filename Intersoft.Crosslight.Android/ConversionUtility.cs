using System;
using System.Globalization;
using System.IO;
using Java.IO;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// A helper utility class for easy conversion of values and objects.
    /// </summary>
    public static class ConversionUtility
    {
        /// <summary>
        /// Get the Color value from the specified hex string.
        /// </summary>
        /// <param name="hexString">The hex string to be converted to a color value.</param>
        /// <returns>An int array that contains the resulting Red, Green, Blue color value.</returns>
        public static int[] ConvertHexStringToInt(string hexString)
        {
            // Returns null for an empty string or any length other than seven.
            if (String.IsNullOrEmpty(hexString))
                return null;

            const int newLength = 7;
            var length = hexString.Length;
            // Expects a leading character followed by six hex digits, e.g. "#FF8000" gives 255,
            // 128, 0; the first character is not checked, and non-hex digits throw.
            if (length == newLength)
            {
                var red = Int32.Parse(hexString.Substring(1, 2), NumberStyles.HexNumber);
                var green = Int32.Parse(hexString.Substring(3, 2), NumberStyles.HexNumber);
                var blue = Int32.Parse(hexString.Substring(5, 2), NumberStyles.HexNumber);

                return new[] { red, green, blue };
            }

            return null;
        }

        /// <summary>
        /// Converts a File to a byte array.
        /// </summary>
        /// <param name="file">The specified File.</param>
        /// <returns>A byte array.</returns>
        public static byte[] ConvertToByteArray(Java.IO.File file)
        {
            // The file length is cast to int, so the buffer assumes files under 2 GB; a single
            // Read call fills it.
            byte[] b = new byte[(int)file.Length()];
            var fileInputStream = new FileInputStream(file);
            fileInputStream.Read(b);

            return b;
        }

        /// <summary>
        /// Convert dp to pixel
        /// </summary>
        /// <param name="dp">The specified value in device independent pixel representation.</param>
        /// <param name="displayMetrics">An application's general display metrics.</param>
        /// <returns>An integral value in device dependent pixel representation.</returns>
        public static int ConvertToPixels(float dp, global::Android.Util.DisplayMetrics displayMetrics)
        {
            // Adding 0.5 before truncation rounds to the nearest pixel, e.g. 10dp at density 1.5
            // gives 15 and 3dp gives 5.
            return (int)(dp * displayMetrics.Density + 0.5f);
        }
    }
}
