// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.Widget
{
    /// <summary>Items in a grid; each item takes the spans its lookup gives (nothing is laid out in the host).</summary>
    public partial class GridLayoutManager : global::Android.Support.V7.Widget.LinearLayoutManager
    {
        private SpanSizeLookup spanSizeLookup;

        public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
        {
        }

        protected GridLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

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
