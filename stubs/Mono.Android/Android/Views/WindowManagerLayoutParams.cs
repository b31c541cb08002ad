// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    public partial class WindowManagerLayoutParams : global::Android.Views.ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public float DimAmount { get; set; }
        public float Alpha { get; set; } = 1f;
        public GravityFlags Gravity { get; set; }
        public WindowManagerFlags Flags { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public float ScreenBrightness { get; set; } = -1f;
        public global::Android.Views.SoftInput SoftInputMode { get; set; }
    }
}
