using System;
using System.Globalization;

namespace Intersoft.Crosslight.Drawing
{
    /// <summary>
    /// A portable ARGB color. The default value is the empty color (no color given).
    /// </summary>
    public struct Color : IEquatable<Color>
    {
        private readonly byte _a;
        private readonly byte _r;
        private readonly byte _g;
        private readonly byte _b;
        private readonly bool _isSet;

        private Color(byte a, byte r, byte g, byte b)
        {
            this._a = a;
            this._r = r;
            this._g = g;
            this._b = b;
            this._isSet = true;
        }

        public byte A { get { return this._a; } }

        public byte R { get { return this._r; } }

        public byte G { get { return this._g; } }

        public byte B { get { return this._b; } }

        /// <summary>Gets whether no color was given.</summary>
        public bool IsEmpty { get { return !this._isSet; } }

        public static Color FromArgb(int a, int r, int g, int b)
        {
            return new Color((byte)a, (byte)r, (byte)g, (byte)b);
        }

        public static Color FromRgb(int r, int g, int b)
        {
            return FromArgb(255, r, g, b);
        }

        /// <summary>
        /// Reads a color written as "#RGB", "#RRGGBB" or "#AARRGGBB" (the '#' may be left out).
        /// </summary>
        /// <exception cref="FormatException">The text is not such a color.</exception>
        public static Color FromHex(string hex)
        {
            if (string.IsNullOrWhiteSpace(hex))
                throw new FormatException("A color is expected.");

            string text = hex.Trim().TrimStart('#');
            if (text.Length == 3)
                text = new string(new[] { text[0], text[0], text[1], text[1], text[2], text[2] });

            uint value;
            if ((text.Length != 6 && text.Length != 8) || !uint.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
                throw new FormatException("'" + hex + "' is not a color.");

            if (text.Length == 6)
                value |= 0xFF000000;

            return new Color((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
        }

        /// <summary>
        /// Reads a color written in hexadecimal (see <see cref="FromHex"/>).
        /// </summary>
        public static Color ParseColor(string colorString)
        {
            return FromHex(colorString);
        }

        public bool Equals(Color other)
        {
            return this._isSet == other._isSet && this._a == other._a && this._r == other._r && this._g == other._g && this._b == other._b;
        }

        public override bool Equals(object obj)
        {
            return obj is Color && this.Equals((Color)obj);
        }

        public override int GetHashCode()
        {
            return this._isSet ? (this._a << 24) | (this._r << 16) | (this._g << 8) | this._b : 0;
        }

        public static bool operator ==(Color left, Color right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(Color left, Color right)
        {
            return !left.Equals(right);
        }

        public override string ToString()
        {
            return this.IsEmpty ? "Empty" : string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}{3:X2}", this._a, this._r, this._g, this._b);
        }
    }
}
