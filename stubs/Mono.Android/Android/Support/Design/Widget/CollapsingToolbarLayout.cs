// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.Design.Widget
{
    public partial class CollapsingToolbarLayout : global::Android.Widget.FrameLayout
    {
        public partial class LayoutParams : global::Java.Lang.Object
        {
        }
    }
}
