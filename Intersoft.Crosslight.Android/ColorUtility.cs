using System;
using Android.Graphics;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Defines the ColorUtility class to parse colors for the platform
    /// </summary>
    public static class ColorUtility
    {
        /// <summary>
        /// Converts the string to color
        /// </summary>
        /// <param name="colorString">The RGBA/ARGB color value</param>
        /// <returns>The parsed color</returns>
        public static Color ParseColor(string colorString)
        {
            // Only strings beginning with '#' are parsed; anything else, or a length other than 6
            // or 8 hex digits, yields Transparent.
            if (colorString.StartsWith("#"))
            {
                colorString = colorString.Trim().Substring(1);
                // Splits into two-character pairs, e.g. "#80FF0000" gives 80, FF, 00, 00.
                string[] rgbaProps = colorString.SplitBy(2);

                try
                {
                    // Eight digits are read as AARRGGBB, so "#80FF0000" becomes red with alpha
                    // 128.
                    if (rgbaProps.Length == 4)
                    {
                        return new Color(Convert.ToInt32(rgbaProps[1], 16), Convert.ToInt32(rgbaProps[2], 16),
                            Convert.ToInt32(rgbaProps[3], 16), Convert.ToInt32(rgbaProps[0], 16));
                    }
                    else if (rgbaProps.Length == 3)
                    {
                        // Six digits are RRGGBB with full alpha, e.g. "#00FF00" is opaque green.
                        return new Color(Convert.ToInt32(rgbaProps[0], 16), Convert.ToInt32(rgbaProps[1], 16), Convert.ToInt32(rgbaProps[2], 16));
                    }
                }
                catch { }
            }

            return Color.Transparent;
        }
    }
}
