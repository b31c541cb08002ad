// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V7.Widget
{
    public partial class RecyclerView : global::Android.Views.ViewGroup
    {
        public partial class Adapter : global::Java.Lang.Object
        {
        }
        public partial class ItemAnimator : global::Java.Lang.Object
        {
        }
        public partial class ItemDecoration : global::Java.Lang.Object
        {
        }
        public partial class LayoutManager : global::Java.Lang.Object
        {
        }
        public partial class OnScrollListener : global::Java.Lang.Object
        {
        }
        public partial class State : global::Java.Lang.Object
        {
        }
        public partial class ViewHolder : global::Java.Lang.Object
        {
        }
    }
}
