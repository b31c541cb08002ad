// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The callers import this namespace but use none of its members: the type is here so the namespace exists.
namespace Android.Support.V7.Widget.Helper
{
    public partial class ItemTouchHelper : global::Android.Support.V7.Widget.RecyclerView.ItemDecoration
    {
    }
}
