// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace Android.Support.Design.Widget
{
    using View = global::Android.Views.View;

    /// <summary>A frame whose children may carry a <see cref="Behavior"/>; no scrolling or dragging happens in the host, so behaviours are kept, not run.</summary>
    public partial class CoordinatorLayout : ViewGroup
    {
        public CoordinatorLayout(Context context) : base(context)
        {
        }

        public CoordinatorLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CoordinatorLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected CoordinatorLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
        {
            return new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
        }

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs)
        {
            return new LayoutParams(Context, attrs);
        }

        /// <summary>What a child does when a sibling it depends on moves, or nested scrolling happens; the defaults do nothing.</summary>
        public partial class Behavior : global::Java.Lang.Object
        {
            public Behavior()
            {
            }

            public Behavior(Context context, IAttributeSet attrs)
            {
            }

            protected Behavior(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public virtual bool BlocksInteractionBelow(CoordinatorLayout parent, global::Java.Lang.Object child) { return false; }
            public virtual bool IsDirty(CoordinatorLayout parent, global::Java.Lang.Object child) { return false; }
            public virtual bool LayoutDependsOn(CoordinatorLayout parent, global::Java.Lang.Object child, View dependency) { return false; }
            public virtual WindowInsetsCompat OnApplyWindowInsets(CoordinatorLayout coordinatorLayout, global::Java.Lang.Object child, WindowInsetsCompat insets) { return insets; }
            public virtual bool OnDependentViewChanged(CoordinatorLayout parent, global::Java.Lang.Object child, View dependency) { return false; }
            public virtual void OnDependentViewRemoved(CoordinatorLayout parent, global::Java.Lang.Object child, View dependency) { }
            public virtual bool OnInterceptTouchEvent(CoordinatorLayout parent, global::Java.Lang.Object child, MotionEvent ev) { return false; }
            public virtual bool OnLayoutChild(CoordinatorLayout parent, global::Java.Lang.Object child, int layoutDirection) { return false; }
            public virtual bool OnNestedFling(CoordinatorLayout coordinatorLayout, global::Java.Lang.Object child, View target, float velocityX, float velocityY, bool consumed) { return false; }
            public virtual bool OnNestedPreFling(CoordinatorLayout coordinatorLayout, global::Java.Lang.Object child, View target, float velocityX, float velocityY) { return false; }
            public virtual void OnNestedPreScroll(CoordinatorLayout coordinatorLayout, global::Java.Lang.Object child, View target, int dx, int dy, int[] consumed) { }
            public virtual void OnNestedScroll(CoordinatorLayout coordinatorLayout, global::Java.Lang.Object child, View target, int dxConsumed, int dyConsumed, int dxUnconsumed, int dyUnconsumed) { }
            public virtual void OnNestedScrollAccepted(CoordinatorLayout coordinatorLayout, global::Java.Lang.Object child, View directTargetChild, View target, int nestedScrollAxes) { }
            public virtual void OnRestoreInstanceState(CoordinatorLayout parent, global::Java.Lang.Object child, IParcelable state) { }
            public virtual IParcelable OnSaveInstanceState(CoordinatorLayout parent, global::Java.Lang.Object child) { return null; }
            public virtual bool OnStartNestedScroll(CoordinatorLayout coordinatorLayout, global::Java.Lang.Object child, View directTargetChild, View target, int nestedScrollAxes) { return false; }
            public virtual void OnStopNestedScroll(CoordinatorLayout coordinatorLayout, global::Java.Lang.Object child, View target) { }
            public virtual bool OnTouchEvent(CoordinatorLayout parent, global::Java.Lang.Object child, MotionEvent ev) { return false; }
        }

        public new partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
            }

            public int AnchorGravity { get; set; }

            public int AnchorId { get; set; } = View.NoId;

            public Behavior Behavior { get; set; }

            public int Gravity { get; set; }
        }
    }
}
