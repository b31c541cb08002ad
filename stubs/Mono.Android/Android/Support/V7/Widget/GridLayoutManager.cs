// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.Widget
{
    /// <summary>Items in a grid of <see cref="SpanCount"/> columns (or rows); each item takes the spans its lookup gives.</summary>
    public partial class GridLayoutManager : global::Android.Support.V7.Widget.LinearLayoutManager
    {
        private SpanSizeLookup spanSizeLookup;

        public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
        {
            SpanCount = spanCount;
        }

        protected GridLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int SpanCount { get; set; }

        public void SetSpanSizeLookup(SpanSizeLookup lookup)
        {
            spanSizeLookup = lookup;
        }

        public abstract partial class SpanSizeLookup : global::Java.Lang.Object
        {
            protected SpanSizeLookup()
            {
            }

            protected SpanSizeLookup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public abstract int GetSpanSize(int position);
        }
    }
}
