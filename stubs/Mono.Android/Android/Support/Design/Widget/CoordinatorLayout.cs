// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.Design.Widget
{
    public partial class CoordinatorLayout : global::Android.Views.ViewGroup
    {
        public partial class Behavior : global::Java.Lang.Object
        {
        }
        public partial class LayoutParams : global::Java.Lang.Object
        {
        }
    }
}
