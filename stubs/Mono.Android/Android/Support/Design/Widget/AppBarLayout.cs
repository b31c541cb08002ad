// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace Android.Support.Design.Widget
{
    /// <summary>A vertical bar at the top of a coordinator layout; nothing scrolls in the host, so its offset stays 0.</summary>
    public partial class AppBarLayout : global::Android.Widget.LinearLayout
    {
        private readonly List<IOnOffsetChangedListener> offsetListeners = new List<IOnOffsetChangedListener>();

        public AppBarLayout(Context context) : base(context)
        {
        }

        public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected AppBarLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override global::Android.Views.ViewGroup.LayoutParams GenerateDefaultLayoutParams()
        {
            return new LayoutParams(global::Android.Views.ViewGroup.LayoutParams.MatchParent, global::Android.Views.ViewGroup.LayoutParams.WrapContent);
        }

        public override global::Android.Views.ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs)
        {
            return new LayoutParams(Context, attrs);
        }

        public void AddOnOffsetChangedListener(IOnOffsetChangedListener listener)
        {
            if (listener != null && !offsetListeners.Contains(listener))
                offsetListeners.Add(listener);
        }

        public partial interface IOnOffsetChangedListener : global::Android.Runtime.IJavaObject, IDisposable
        {
            void OnOffsetChanged(AppBarLayout appBarLayout, int verticalOffset);
        }

        public new partial class LayoutParams : global::Android.Widget.LinearLayout.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
            }

            public int ScrollFlags { get; set; }

            public IInterpolator ScrollInterpolator { get; set; }
        }

        /// <summary>The behaviour of the bar itself in its coordinator layout (it would scroll off with the content).</summary>
        public partial class Behavior : CoordinatorLayout.Behavior
        {
            public Behavior()
            {
            }

            public Behavior(Context context, IAttributeSet attrs) : base(context, attrs)
            {
            }
        }

        public partial class ScrollingViewBehavior : CoordinatorLayout.Behavior
        {
            public ScrollingViewBehavior()
            {
            }

            public ScrollingViewBehavior(Context context, IAttributeSet attrs) : base(context, attrs)
            {
            }
        }
    }
}
