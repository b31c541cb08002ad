// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content.Res
{
    public partial class Configuration : global::Java.Lang.Object
    {
        public global::Java.Lang.Object Locale { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Portrait;
        public ScreenLayout ScreenLayout { get; set; } = ScreenLayout.SizeNormal;
    }
}
