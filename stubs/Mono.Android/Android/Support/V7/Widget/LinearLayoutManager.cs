// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.Widget
{
    /// <summary>Items in one line; every item is a child in the host, so the first visible one is the first item.</summary>
    public partial class LinearLayoutManager : global::Android.Support.V7.Widget.RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false)
        {
        }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        protected LinearLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int Orientation { get; set; }

        public bool ReverseLayout { get; set; }

        public int FindFirstVisibleItemPosition()
        {
            return ItemCount > 0 ? 0 : RecyclerView.NoPosition;
        }
    }
}
