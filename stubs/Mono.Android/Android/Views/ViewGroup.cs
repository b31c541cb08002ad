// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    public partial class ViewGroup : global::Android.Views.View
    {
        public partial class LayoutParams : global::Java.Lang.Object
        {
        }
        public partial class MarginLayoutParams : global::Java.Lang.Object
        {
        }
    }
}
