// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    public partial class Typeface : global::Java.Lang.Object
    {
        private Typeface(string family, TypefaceStyle style) { Family = family; Style = style; }
        public string Family { get; private set; }
        public TypefaceStyle Style { get; private set; }
        public bool IsBold { get { return Style == TypefaceStyle.Bold || Style == TypefaceStyle.BoldItalic; } }
        public bool IsItalic { get { return Style == TypefaceStyle.Italic || Style == TypefaceStyle.BoldItalic; } }

        public static Typeface Default { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);
        public static Typeface DefaultBold { get; } = new Typeface("sans-serif", TypefaceStyle.Bold);
        public static Typeface Monospace { get; } = new Typeface("monospace", TypefaceStyle.Normal);
        public static Typeface SansSerif { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);
        public static Typeface Serif { get; } = new Typeface("serif", TypefaceStyle.Normal);

        public static Typeface Create(string familyName, TypefaceStyle style) { return new Typeface(familyName ?? "sans-serif", style); }
        public static Typeface Create(Typeface family, TypefaceStyle style) { return new Typeface(family == null ? "sans-serif" : family.Family, style); }
        public static Typeface CreateFromFile(string path) { return new Typeface(path, TypefaceStyle.Normal); }
    }
}
