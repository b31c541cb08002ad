// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.Design.Widget
{
    /// <summary>A round action button; Show and Hide make it visible or gone.</summary>
    public partial class FloatingActionButton : global::Android.Widget.ImageButton
    {
        public FloatingActionButton(Context context) : base(context)
        {
        }

        public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public FloatingActionButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected FloatingActionButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void Show()
        {
            Visibility = ViewStates.Visible;
        }

        public virtual void Hide()
        {
            Visibility = ViewStates.Gone;
        }

        public partial class Behavior : CoordinatorLayout.Behavior
        {
            public Behavior()
            {
            }

            public Behavior(Context context, IAttributeSet attrs) : base(context, attrs)
            {
            }
        }
    }
}
