// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial class LinearLayout : global::Android.Views.ViewGroup
    {
        public partial class LayoutParams : global::Java.Lang.Object
        {
        }
    }
}
