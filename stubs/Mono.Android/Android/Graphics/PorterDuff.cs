// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    public partial class PorterDuff : global::Java.Lang.Object
    {
        public partial class Mode : global::Java.Lang.Object
        {
            private readonly string name;
            private Mode(string name) { this.name = name; }
            public static Mode Clear { get; } = new Mode("CLEAR");
            public static Mode Multiply { get; } = new Mode("MULTIPLY");
            public static Mode Src { get; } = new Mode("SRC");
            public static Mode SrcAtop { get; } = new Mode("SRC_ATOP");
            public static Mode SrcIn { get; } = new Mode("SRC_IN");
            public static Mode SrcOver { get; } = new Mode("SRC_OVER");
            public override string ToString() { return name; }
        }
    }
}
