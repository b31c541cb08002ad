// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial class AdapterView : global::Android.Views.ViewGroup
    {
        public partial class ItemClickEventArgs : global::Java.Lang.Object
        {
        }
        public partial class ItemSelectedEventArgs : global::Java.Lang.Object
        {
        }
    }
}
