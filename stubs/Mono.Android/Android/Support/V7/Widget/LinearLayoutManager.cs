// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V7.Widget
{
    public partial class LinearLayoutManager : global::Android.Support.V7.Widget.RecyclerView.LayoutManager
    {
    }
}
