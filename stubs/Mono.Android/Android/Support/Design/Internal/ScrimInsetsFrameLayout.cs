// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.Design.Internal
{
    /// <summary>The frame that NavigationView is built on (window insets are not drawn by the host).</summary>
    public partial class ScrimInsetsFrameLayout : global::Android.Widget.FrameLayout
    {
        public ScrimInsetsFrameLayout(Context context) : base(context)
        {
        }

        public ScrimInsetsFrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ScrimInsetsFrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ScrimInsetsFrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
