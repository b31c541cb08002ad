// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Text
{
    public partial class TextUtils : global::Java.Lang.Object
    {
        public static bool IsEmpty(string str) { return string.IsNullOrEmpty(str); }
        public static bool IsEmpty(global::Java.Lang.ICharSequence str) { return str == null || str.Length() == 0; }

        public partial class TruncateAt : global::Java.Lang.Object
        {
            private TruncateAt() { }
            public static TruncateAt Start { get; } = new TruncateAt();
            public static TruncateAt Middle { get; } = new TruncateAt();
            public static TruncateAt End { get; } = new TruncateAt();
            public static TruncateAt Marquee { get; } = new TruncateAt();
        }
    }
}
