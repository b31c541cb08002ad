// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Support.Design.Widget
{
    /// <summary>A frame around a toolbar that collapses on scroll; the host shows it expanded and keeps its title.</summary>
    public partial class CollapsingToolbarLayout : global::Android.Widget.FrameLayout
    {
        public CollapsingToolbarLayout(Context context) : base(context)
        {
        }

        public CollapsingToolbarLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CollapsingToolbarLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected CollapsingToolbarLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override global::Android.Views.ViewGroup.LayoutParams GenerateDefaultLayoutParams()
        {
            return new LayoutParams(global::Android.Views.ViewGroup.LayoutParams.MatchParent, global::Android.Views.ViewGroup.LayoutParams.MatchParent);
        }

        public override global::Android.Views.ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs)
        {
            return new LayoutParams(Context, attrs);
        }

        public string Title { get; set; }

        public Drawable ContentScrim { get; set; }

        public void SetCollapsedTitleTextColor(int color)
        {
        }

        public void SetExpandedTitleColor(int color)
        {
        }

        public new partial class LayoutParams : global::Android.Widget.FrameLayout.LayoutParams
        {
            public const int CollapseModePin = 1;
            public const int CollapseModeParallax = 2;

            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
            }

            public int CollapseMode { get; set; }
        }
    }
}
