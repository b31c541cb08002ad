// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
    /// <summary>A layout around a list that shows a refresh indicator (<see cref="Refreshing"/>) and keeps the listener that a pull would ask for a refresh.</summary>
    public partial class SwipeRefreshLayout : ViewGroup
    {
        private IOnRefreshListener refreshListener;

        public SwipeRefreshLayout(Context context) : base(context)
        {
        }

        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected SwipeRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool Refreshing { get; set; }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
        }

        public void SetOnRefreshListener(IOnRefreshListener listener)
        {
            refreshListener = listener;
        }

        public void SetColorSchemeColors(params int[] colors)
        {
        }

        public void SetColorSchemeResources(params int[] colorResIds)
        {
        }

        public partial interface IOnRefreshListener : global::Android.Runtime.IJavaObject, IDisposable
        {
            void OnRefresh();
        }
    }
}
