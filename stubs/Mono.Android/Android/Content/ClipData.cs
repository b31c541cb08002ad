// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content
{
    public partial class ClipData : global::Java.Lang.Object
    {
        ClipData(string label, string text) { Label = label; Text = text; }
        public virtual string Label { get; }
        internal string Text { get; }
        public static ClipData NewPlainText(string label, string text) => new ClipData(label, text);
    }
}
