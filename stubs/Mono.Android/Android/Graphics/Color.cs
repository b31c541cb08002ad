// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Globalization;

namespace Android.Graphics
{
    // A colour as one ARGB int, as on the device.
    public partial struct Color : IEquatable<Color>
    {
        private int argb;

        public Color(int argb) { this.argb = argb; }
        public Color(int r, int g, int b) : this(r, g, b, 255) { }
        public Color(int r, int g, int b, int a) { argb = ((a & 0xff) << 24) | ((r & 0xff) << 16) | ((g & 0xff) << 8) | (b & 0xff); }
        public Color(byte r, byte g, byte b) : this((int)r, (int)g, (int)b, 255) { }
        public Color(byte r, byte g, byte b, byte a) : this((int)r, (int)g, (int)b, (int)a) { }

        public byte A { get { return (byte)((argb >> 24) & 0xff); } set { argb = (argb & 0x00ffffff) | (value << 24); } }
        public byte R { get { return (byte)((argb >> 16) & 0xff); } set { argb = (int)((argb & 0xff00ffff) | (uint)(value << 16)); } }
        public byte G { get { return (byte)((argb >> 8) & 0xff); } set { argb = (int)((argb & 0xffff00ff) | (uint)(value << 8)); } }
        public byte B { get { return (byte)(argb & 0xff); } set { argb = (int)((argb & 0xffffff00) | value); } }

        public int ToArgb() { return argb; }

        public static Color Argb(int alpha, int red, int green, int blue) { return new Color(red, green, blue, alpha); }
        public static Color Rgb(int red, int green, int blue) { return new Color(red, green, blue, 255); }
        public static int GetAlphaComponent(int color) { return (color >> 24) & 0xff; }
        public static int GetRedComponent(int color) { return (color >> 16) & 0xff; }
        public static int GetGreenComponent(int color) { return (color >> 8) & 0xff; }
        public static int GetBlueComponent(int color) { return color & 0xff; }

        // "#RRGGBB", "#AARRGGBB" or a colour name, as android.graphics.Color.parseColor.
        public static Color ParseColor(string colorString)
        {
            if (string.IsNullOrEmpty(colorString)) throw new ArgumentException("Unknown color");
            if (colorString[0] == '#')
            {
                long v = long.Parse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                if (colorString.Length == 7) v |= 0xff000000L;
                else if (colorString.Length != 9) throw new ArgumentException("Unknown color");
                return new Color((int)v);
            }
            switch (colorString.ToLowerInvariant())
            {
                case "black": return Black;
                case "darkgray": return new Color(unchecked((int)0xff444444));
                case "gray": return new Color(unchecked((int)0xff888888));
                case "lightgray": return new Color(unchecked((int)0xffcccccc));
                case "white": return White;
                case "red": return new Color(unchecked((int)0xffff0000));
                case "green": return new Color(unchecked((int)0xff00ff00));
                case "blue": return new Color(unchecked((int)0xff0000ff));
                case "yellow": return new Color(unchecked((int)0xffffff00));
                case "cyan": return new Color(unchecked((int)0xff00ffff));
                case "magenta": return new Color(unchecked((int)0xffff00ff));
                case "transparent": return Transparent;
            }
            throw new ArgumentException("Unknown color");
        }

        public static Color Black { get { return new Color(unchecked((int)0xff000000)); } }
        public static Color Blue { get { return new Color(unchecked((int)0xff0000ff)); } }
        public static Color BlueViolet { get { return new Color(unchecked((int)0xff8a2be2)); } }
        public static Color Gray { get { return new Color(unchecked((int)0xff808080)); } }
        public static Color Green { get { return new Color(unchecked((int)0xff008000)); } }
        public static Color LightGreen { get { return new Color(unchecked((int)0xff90ee90)); } }
        public static Color Red { get { return new Color(unchecked((int)0xffff0000)); } }
        public static Color Transparent { get { return new Color(0); } }
        public static Color White { get { return new Color(unchecked((int)0xffffffff)); } }
        public static Color WhiteSmoke { get { return new Color(unchecked((int)0xfff5f5f5)); } }

        public static implicit operator int(Color c) { return c.argb; }
        public static bool operator ==(Color a, Color b) { return a.argb == b.argb; }
        public static bool operator !=(Color a, Color b) { return a.argb != b.argb; }
        public bool Equals(Color other) { return argb == other.argb; }
        public override bool Equals(object obj) { return obj is Color && ((Color)obj).argb == argb; }
        public override int GetHashCode() { return argb; }
        public override string ToString() { return "#" + ((uint)argb).ToString("X8", CultureInfo.InvariantCulture); }
    }
}
