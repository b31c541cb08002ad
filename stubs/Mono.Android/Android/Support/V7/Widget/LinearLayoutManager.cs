// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.Widget
{
    /// <summary>Items in one line; every item is a child in the host, so the first visible one is the first item.</summary>
    public partial class LinearLayoutManager : global::Android.Support.V7.Widget.RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context) : this(context, 1, false)
        {
        }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
        }

        protected LinearLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int FindFirstVisibleItemPosition()
        {
            return ItemCount > 0 ? 0 : RecyclerView.NoPosition;
        }
    }
}
