/*
 * Models a font (text color, family, size, style and weight), optionally with separate iOS and
 * Android child fonts. The string constructor first applies defaults and then parses
 * comma-separated tokens. If the string contains a semicolon, each half is parsed into its own
 * child font instead of this one. Setters for the shared properties push each new value down to
 * whichever child fonts exist, and all except TextColor rebuild FontKey. GetFont looks up the
 * platform once, caches it, and returns the matching child font, or this font when there is no
 * child.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Provides a font model whose properties determine the appearance of the object.
    /// </summary>
    public class Font : ModelBase
    {
        /// <summary>
        /// Created only by GeneratePlatformFont, as a copy of this font whose Parent points back
        /// here.
        /// </summary>
        private Font _AndroidFont;

        /// <summary>
        /// Gets or sets the android font.
        /// </summary>
        /// <value>The android font.</value>
        public Font AndroidFont
        {
            get { return _AndroidFont; }
            set
            {
                if (_AndroidFont != value)
                {
                    _AndroidFont = value;
                    OnPropertyChanged("AndroidFont");
                }
            }
        }

        private Font _iOSFont;

        /// <summary>
        /// Gets or sets the iOS font.
        /// </summary>
        /// <value>The iOS font.</value>
        public Font iOSFont
        {
            get { return _iOSFont; }
            set
            {
                if (_iOSFont != value)
                {
                    _iOSFont = value;
                    OnPropertyChanged("iOSFont");
                }
            }
        }

        private Drawing.Color _TextColor;

        /// <summary>
        /// Gets or sets the color of the text.
        /// </summary>
        /// <value>The color of the text.</value>
        public Drawing.Color TextColor
        {
            get { return _TextColor; }
            set
            {
                if (_TextColor != value)
                {
                    _TextColor = value;
                    // Children follow the parent, so setting a value on this font later overwrites
                    // the value a child parsed from its own platform part.
                    if (iOSFont != null)
                        iOSFont.TextColor = value;
                    if (AndroidFont != null)
                        AndroidFont.TextColor = value;
                    OnPropertyChanged("TextColor");
                }
            }
        }

        private string _FontFamily;

        /// <summary>
        /// Gets or sets the font family.
        /// </summary>
        /// <value>The font family.</value>
        public string FontFamily
        {
            get { return _FontFamily; }
            set
            {
                if (_FontFamily != value)
                {
                    _FontFamily = value;
                    if (iOSFont != null)
                        iOSFont.FontFamily = value;
                    if (AndroidFont != null)
                        AndroidFont.FontFamily = value;
                    OnPropertyChanged("FontFamily");
                    // Rebuilt after each change so the key always reflects the current family,
                    // style, weight and size. Text color is not part of the key.
                    FontKey = FontFamily + " " + FontStyle + " " + FontWeight + " " + FontSize;
                }
            }
        }

        private int _FontSize;

        /// <summary>
        /// Gets or sets the size of the font.
        /// </summary>
        /// <value>The size of the font.</value>
        public int FontSize
        {
            get
            {
                return _FontSize;
            }
            set
            {
                if (_FontSize != value)
                {
                    _FontSize = value;
                    if (iOSFont != null)
                        iOSFont.FontSize = value;
                    if (AndroidFont != null)
                        AndroidFont.FontSize = value;
                    OnPropertyChanged("FontSize");
                    FontKey = FontFamily + " " + FontStyle + " " + FontWeight + " " + FontSize;
                }
            }
        }

        private FontStyles _FontStyle;

        /// <summary>
        /// Gets or sets the font style.
        /// </summary>
        public FontStyles FontStyle
        {
            get { return _FontStyle; }
            set
            {
                if (_FontStyle != value)
                {
                    _FontStyle = value;
                    if (iOSFont != null)
                        iOSFont.FontStyle = value;
                    if (AndroidFont != null)
                        AndroidFont.FontStyle = value;
                    OnPropertyChanged("FontStyle");
                    FontKey = FontFamily + " " + FontStyle + " " + FontWeight + " " + FontSize;
                }
            }
        }

        #region FontWeight property

        private FontWeight _FontWeight;

        /// <summary>
        /// Gets or sets the font weight.
        /// </summary>
        public FontWeight FontWeight
        {
            get { return _FontWeight; }
            set
            {
                if (_FontWeight != value)
                {
                    _FontWeight = value;
                    if (iOSFont != null)
                        iOSFont.FontWeight = value;
                    if (AndroidFont != null)
                        AndroidFont.FontWeight = value;
                    OnPropertyChanged("FontWeight");
                    FontKey = FontFamily + " " + FontStyle + " " + FontWeight + " " + FontSize;
                }
            }
        }

        #endregion // FontWeight property

        #region Private

        /// <summary>
        /// Plain field with no change notification. It is kept current by the setters,
        /// GenerateDefault and the copy constructor rather than by callers.
        /// </summary>
        private string _FontKey;

        /// <summary>
        /// Gets or sets the font key.
        /// </summary>
        /// <value>The font key.</value>
        public string FontKey
        {
            get { return _FontKey; }
            set { _FontKey = value; }
        }

        /// <summary>
        /// Assigned only by the copy constructor, so the platform children built from the string
        /// constructor point back to the font that owns them.
        /// </summary>
        private Font _Parent;

        /// <summary>
        /// Gets or sets the parent.
        /// </summary>
        /// <value>The parent.</value>
        internal Font Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
        #endregion // Private

        #region Helper Methods

        /// <summary>
        /// Generates the font.
        /// </summary>
        /// <param name="font">The font.</param>
        private void GenerateFont(string font)
        {
            int start = 0;
            int commaIndex = 0;
            char c;
            string count, hex, rhex;
            int r, g, b;
            // Tokens are the runs between commas. They are compared as-is, without trimming, so "
            // bold" would not match and would fall through to the family name. An empty string
            // skips the loop and keeps the defaults.
            for (int j = 0; j < font.Length; j++)
            {
                c = font[j];
                // After reading character j, commaIndex equals j + 1, which is the number of
                // characters consumed so far.
                commaIndex++;
                if (!c.Equals(',') && commaIndex != font.Length)
                {
                    continue;
                }
                string temporaryString;
                // A comma that ends a token is excluded, but the last token keeps its final
                // character. For "Arial,14": at the comma commaIndex is 6, giving Substring(0, 5)
                // = "Arial" and start = 6. At the end commaIndex is 8, giving Substring(6, 2) =
                // "14".
                if (commaIndex < font.Length)
                {
                    temporaryString = font.Substring(start, commaIndex - start - 1);
                }
                else
                {
                    temporaryString = font.Substring(start, commaIndex - start);
                }
                int number;
                start = commaIndex;

                // Checks run in a fixed order: bold, italic, '#' color, integer size, "normal",
                // and otherwise family. Any unmatched token becomes FontFamily, and the last one
                // wins.
                if (temporaryString.ToLowerInvariant().Equals("bold"))
                {
                    FontWeight = FontWeight.Bold;
                    continue;
                }
                if (temporaryString.ToLowerInvariant().Equals("italic"))
                {
                    FontStyle = FontStyles.Italic;
                    continue;
                }
                // Expects '#' at index 0 followed by six hex digits. For "#FF8000" this gives r =
                // 255, g = 128, b = 0, always with alpha 255. A shorter token makes Substring
                // throw ArgumentOutOfRangeException.
                if (temporaryString.Contains("#"))
                {
                    hex = temporaryString.Substring(1, 2);
                    r = int.Parse(hex, System.Globalization.NumberStyles.HexNumber);
                    count = temporaryString.Substring(3, 2);
                    g = int.Parse(count, System.Globalization.NumberStyles.HexNumber);
                    rhex = temporaryString.Substring(5, 2);
                    b = int.Parse(rhex, System.Globalization.NumberStyles.HexNumber);
                    TextColor = Drawing.Color.FromArgb(255, (byte)r, (byte)g, (byte)b);
                    continue;
                }
                // Int32.TryParse with default styles accepts leading and trailing whitespace, so "
                // 14" still sets the size to 14.
                if (Int32.TryParse(temporaryString, out number))
                {
                    FontSize = number;
                    continue;
                }
                // "normal" is skipped, which leaves the default style and weight in place.
                if (temporaryString.ToLowerInvariant().Equals("normal"))
                {
                    continue;
                }
                // Because these are property setters, each assignment also updates FontKey and
                // raises change notification.
                FontFamily = temporaryString;
            }
        }

        private void GeneratePlatformFont(string font, string platform)
        {
            int start = 0;
            int commaIndex = 0;
            // Any platform string other than "iOS" builds the Android child. The child starts as a
            // copy of this font's current values, so tokens absent from this part keep the
            // parent's values.
            if (platform.Equals("iOS"))
            {
                iOSFont = new Font(this);
            }
            else
            {
                AndroidFont = new Font(this);
            }
            char c;
            string count, hex, rhex;
            int r, g, b;
            for (int j = 0; j < font.Length; j++)
            {
                c = font[j];
                commaIndex++;
                if (!c.Equals(',') && commaIndex != font.Length)
                {
                    continue;
                }
                string temporaryString;
                // Tokens are split exactly as in GenerateFont, but each recognised value is
                // written to the child font only, leaving this font unchanged.
                if (commaIndex < font.Length)
                    temporaryString = font.Substring(start, commaIndex - start - 1);
                else
                    temporaryString = font.Substring(start, commaIndex - start);


                int number;
                start = commaIndex;

                if (temporaryString.ToLowerInvariant().Equals("bold"))
                {
                    if (platform.Equals("iOS"))
                    {
                        iOSFont.FontWeight = FontWeight.Bold;
                    }
                    else
                    {
                        AndroidFont.FontWeight = FontWeight.Bold;
                    }
                    continue;
                }
                if (temporaryString.ToLowerInvariant().Equals("italic"))
                {
                    if (platform.Equals("iOS"))
                    {
                        iOSFont.FontStyle = FontStyles.Italic;
                    }
                    else
                    {
                        AndroidFont.FontStyle = FontStyles.Italic;
                    }
                    continue;
                }
                if (temporaryString.Contains("#"))
                {
                    hex = temporaryString.Substring(1, 2);
                    r = int.Parse(hex, System.Globalization.NumberStyles.HexNumber);
                    count = temporaryString.Substring(3, 2);
                    g = int.Parse(count, System.Globalization.NumberStyles.HexNumber);
                    rhex = temporaryString.Substring(5, 2);
                    b = int.Parse(rhex, System.Globalization.NumberStyles.HexNumber);
                    if (platform.Equals("iOS"))
                    {
                        iOSFont.TextColor = Drawing.Color.FromArgb(255, (byte)r, (byte)g, (byte)b);
                    }
                    else
                    {
                        AndroidFont.TextColor = Drawing.Color.FromArgb(255, (byte)r, (byte)g, (byte)b);
                    }
                    continue;
                }
                if (Int32.TryParse(temporaryString, out number))
                {
                    if (platform.Equals("iOS"))
                    {
                        iOSFont.FontSize = number;
                    }
                    else
                    {
                        AndroidFont.FontSize = number;
                    }
                    continue;
                }
                if (temporaryString.ToLowerInvariant().Equals("normal"))
                {
                    continue;
                }
                if (platform.Equals("iOS"))
                {
                    iOSFont.FontFamily = temporaryString;
                }
                else
                {
                    AndroidFont.FontFamily = temporaryString;
                }
            }
        }

        /// <summary>
        /// Runs before any parsing so every property has a value even when the string supplies few
        /// tokens.
        /// </summary>
        private void GenerateDefault()
        {
            TextColor = Drawing.Colors.Black;
            FontFamily = "Helvetica";
            FontSize = 12;
            FontStyle = DataVisualization.FontStyles.Normal;
            FontWeight = DataVisualization.FontWeight.Normal;
            // Recomputed last so the key reflects the final values rather than the partial values
            // seen by the earlier setters.
            FontKey = FontFamily + " " + FontStyle + " " + FontWeight + " " + FontSize;
        }

        #endregion //Helper Methods

        /// <summary>
        /// Keeps its initial value until GetFont first resolves the platform, and afterwards holds
        /// "iOS" or "Android" for the life of this instance.
        /// </summary>
        private string environment = "";

        /// <summary>
        /// Returns the current platform object.
        /// </summary>
        /// <returns>The font.</returns>
        public Font GetFont()
        {
            // The platform is resolved only once per instance. Every operating system other than
            // iOS is treated as Android.
            if (environment.Equals(""))
            {
                var applicationService = ServiceProvider.GetService<IApplicationService>();
                var appContext = applicationService.GetContext();
                var os = appContext.Platform.OperatingSystem;

                if (os == OSKind.iOS)
                    this.environment = "iOS";
                else
                    this.environment = "Android";
            }
            if (environment.Equals("iOS"))
            {
                // A font parsed from a string without a semicolon has no children, so it returns
                // itself. A child font also has no children of its own, so it returns itself too.
                if (iOSFont == null)
                    return this;
                return iOSFont;
            }
            else
            {
                if (AndroidFont == null)
                    return this;
                return AndroidFont;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Font"/> class String format: FontFamily(Required),FontSize,FontStyle,FontWeight,TextColor(All optional)
        /// </summary>
        public Font(string font)
        {
            this.GenerateDefault();
            var iosfont = "";
            var androidfont = "";
            // Only the first semicolon splits the string, and everything after it goes to the
            // Android part. For "HelveticaNeue;Roboto", the iOS child gets family HelveticaNeue,
            // the Android child gets Roboto, and this font keeps its defaults.
            if (font.Contains(";"))
            {
                var question = font.IndexOf(';');
                androidfont = font.Substring(question + 1, font.Length - (question + 1));
                iosfont = font.Substring(0, question);
                // The iOS part is parsed first. Each call assigns a fresh child, replacing any
                // child created before.
                this.GeneratePlatformFont(iosfont, "iOS");
                this.GeneratePlatformFont(androidfont, "Android");
            }
            else
                this.GenerateFont(font);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Font"/> class. 
        /// </summary>
        public Font()
        {
            GenerateDefault();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Font"/> class. Generates a new Font from an existant one.
        /// </summary>
        /// <param name="font">The font.</param>
        public Font(Font font)
        {
            // Copies only the five appearance values. The source's platform children are not
            // copied, so the setter propagation here reaches no child. A null argument throws
            // NullReferenceException on this first access.
            TextColor = font.TextColor;
            FontFamily = font.FontFamily;
            FontSize = font.FontSize;
            FontStyle = font.FontStyle;
            FontWeight = font.FontWeight;
            FontKey = FontFamily + " " + FontStyle + " " + FontWeight + " " + FontSize;
            Parent = font;
        }

        /// <summary>
        /// Scales the integer font size by the given density. For example, FontSize 12 with
        /// scaledDensity 2.0 gives 24.
        /// </summary>
        public float getPxFromDp(float scaledDensity)
        {
            float textSize = FontSize * scaledDensity;
            
            return textSize;
        }
    }
}
