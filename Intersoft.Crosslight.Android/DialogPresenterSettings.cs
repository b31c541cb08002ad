/*
 * Holds the settings for presenting a dialog: an options object, the resource ids of the content
 * container and the three buttons, and the colors and fonts for the title, buttons and separator.
 * Each property is a plain field-backed getter and setter with no checks, so nothing here
 * validates ids or rejects a null typeface. The constructor fills in defaults after the base
 * constructor has run, and anything a caller sets afterwards replaces them.
 */
namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Adds dialog-specific values to the ones inherited from OverlayPresenterSettings.
    /// </summary>
    public class DialogPresenterSettings : OverlayPresenterSettings
    {
        /// <summary>
        /// The constructor never assigns this, so it stays null until a caller sets it.
        /// </summary>
        private DialogOptions dialogOptions;
        public DialogOptions DialogOptions
        {
            get
            {
                return dialogOptions;
            }
            set
            {
                this.dialogOptions = value;
            }
        }

        /// <summary>
        /// Resource id of the view that hosts the dialog content; it defaults to the library's
        /// ContentContainer id.
        /// </summary>
        private int contentContainerId;
        public int ContentContainerId
        {
            get
            {
                return contentContainerId;
            }
            set
            {
                this.contentContainerId = value;
            }
        }

        /// <summary>
        /// The negative, neutral and positive button ids default to DialogNegativeButton,
        /// DialogNeutralButton and DialogPositiveButton from the library's resources, and each can
        /// be replaced on its own.
        /// </summary>
        private int negativeButtonId;
        public int NegativeButtonId
        {
            get
            {
                return negativeButtonId;
            }
            set
            {
                this.negativeButtonId = value;
            }
        }

        private int neutralButtonId;
        public int NeutralButtonId
        {
            get
            {
                return neutralButtonId;
            }
            set
            {
                this.neutralButtonId = value;
            }
        }

        private int positiveButtonId;
        public int PositiveButtonId
        {
            get
            {
                return positiveButtonId;
            }
            set
            {
                this.positiveButtonId = value;
            }
        }

        /// <summary>
        /// Title text color; the constructor sets it to black, built from red, green and blue all
        /// 0.
        /// </summary>
        private global::Android.Graphics.Color titleColor;
        public global::Android.Graphics.Color TitleColor
        {
            get
            {
                return titleColor;
            }
            set
            {
                titleColor = value;
            }
        }

        /// <summary>
        /// Typeface and style are separate values here and for each button, so a caller can change
        /// the style without replacing the typeface.
        /// </summary>
        private global::Android.Graphics.Typeface titleTypeface;
        public global::Android.Graphics.Typeface TitleTypeface
        {
            get
            {
                return titleTypeface;
            }
            set
            {
                titleTypeface = value;
            }
        }

        private global::Android.Graphics.TypefaceStyle titleTypefaceStyle;
        public global::Android.Graphics.TypefaceStyle TitleTypefaceStyle
        {
            get
            {
                return titleTypefaceStyle;
            }
            set
            {
                titleTypefaceStyle = value;
            }
        }

        /// <summary>
        /// Each button has its own typeface and style, so one button can use a different font from
        /// the other two.
        /// </summary>
        private global::Android.Graphics.Typeface negativeButtonTypeface;
        public global::Android.Graphics.Typeface NegativeButtonTypeface
        {
            get
            {
                return negativeButtonTypeface;
            }
            set
            {
                negativeButtonTypeface = value;
            }
        }

        private global::Android.Graphics.TypefaceStyle negativeButtonTypefaceStyle;
        public global::Android.Graphics.TypefaceStyle NegativeButtonTypefaceStyle
        {
            get
            {
                return negativeButtonTypefaceStyle;
            }
            set
            {
                negativeButtonTypefaceStyle = value;
            }
        }

        private global::Android.Graphics.Typeface neutralButtonTypeface;
        public global::Android.Graphics.Typeface NeutralButtonTypeface
        {
            get
            {
                return neutralButtonTypeface;
            }
            set
            {
                neutralButtonTypeface = value;
            }
        }

        private global::Android.Graphics.TypefaceStyle neutralButtonTypefaceStyle;
        public global::Android.Graphics.TypefaceStyle NeutralButtonTypefaceStyle
        {
            get
            {
                return neutralButtonTypefaceStyle;
            }
            set
            {
                neutralButtonTypefaceStyle = value;
            }
        }

        private global::Android.Graphics.Typeface positiveButtonTypeface;
        public global::Android.Graphics.Typeface PositiveButtonTypeface
        {
            get
            {
                return positiveButtonTypeface;
            }
            set
            {
                positiveButtonTypeface = value;
            }
        }

        private global::Android.Graphics.TypefaceStyle positiveButtonTypefaceStyle;
        public global::Android.Graphics.TypefaceStyle PositiveButtonTypefaceStyle
        {
            get
            {
                return positiveButtonTypefaceStyle;
            }
            set
            {
                positiveButtonTypefaceStyle = value;
            }
        }

        /// <summary>
        /// Color of the separator line; it defaults to a light grey with red, green and blue each
        /// 205.
        /// </summary>
        private global::Android.Graphics.Color separatorColor;
        public global::Android.Graphics.Color SeparatorColor
        {
            get
            {
                return separatorColor;
            }
            set
            {
                separatorColor = value;
            }
        }

        /// <summary>
        /// Sets defaults for every dialog-specific value except DialogOptions, which keeps its null
        /// default.
        /// </summary>
        public DialogPresenterSettings()
            : base()
        {
            // These are assigned through the properties, which behaves the same as assigning the
            // fields because the setters only store the value.
            this.ContentContainerId = Intersoft.Crosslight.Android.Resource.Id.ContentContainer;
            this.NegativeButtonId = Intersoft.Crosslight.Android.Resource.Id.DialogNegativeButton;
            this.NeutralButtonId = Intersoft.Crosslight.Android.Resource.Id.DialogNeutralButton;
            this.PositiveButtonId = Intersoft.Crosslight.Android.Resource.Id.DialogPositiveButton;

            this.TitleColor = new global::Android.Graphics.Color(0, 0, 0);
            // Every typeface starts as Typeface.Default and every style as Normal, both for the
            // title and for all three buttons.
            this.TitleTypeface = global::Android.Graphics.Typeface.Default;
            this.TitleTypefaceStyle = global::Android.Graphics.TypefaceStyle.Normal;

            this.NegativeButtonTypeface = global::Android.Graphics.Typeface.Default;
            this.NegativeButtonTypefaceStyle = global::Android.Graphics.TypefaceStyle.Normal;

            this.NeutralButtonTypeface = global::Android.Graphics.Typeface.Default;
            this.NeutralButtonTypefaceStyle = global::Android.Graphics.TypefaceStyle.Normal;

            this.PositiveButtonTypeface = global::Android.Graphics.Typeface.Default;
            this.PositiveButtonTypefaceStyle = global::Android.Graphics.TypefaceStyle.Normal;

            this.SeparatorColor = new global::Android.Graphics.Color(205, 205, 205);
        }
    }
}
