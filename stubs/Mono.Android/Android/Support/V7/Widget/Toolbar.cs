// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V7.Widget
{
    public partial class Toolbar : global::Android.Views.ViewGroup
    {
        public partial class LayoutParams : global::Java.Lang.Object
        {
        }
        public partial class MenuItemClickEventArgs : global::Java.Lang.Object
        {
        }
    }
}
