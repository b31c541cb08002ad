// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class LinearLayout : global::Android.Views.ViewGroup
    {
        protected LinearLayout() { }
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public const int Horizontal = 0;
        public const int Vertical = 1;
        public virtual Orientation Orientation { get; set; } = Orientation.Horizontal;
        public GravityFlags Gravity { get; private set; }
        public float WeightSum { get; set; } = -1f;
        public bool BaselineAligned { get; set; } = true;
        public Drawable DividerDrawable { get; set; }
        public ShowDividers ShowDividers { get; set; }
        public virtual void SetGravity(GravityFlags gravity) { Gravity = gravity; }
        public virtual void SetHorizontalGravity(GravityFlags horizontalGravity) { Gravity = (Gravity & GravityFlags.FillVertical) | (horizontalGravity & GravityFlags.FillHorizontal); }
        public virtual void SetVerticalGravity(GravityFlags verticalGravity) { Gravity = (Gravity & GravityFlags.FillHorizontal) | (verticalGravity & GravityFlags.FillVertical); }
        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
        {
            return Orientation == Orientation.Horizontal
                ? new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                : new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
        }
        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) { return p as LayoutParams ?? new LayoutParams(p); }
        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) { return new LayoutParams(Context, attrs); }

        public new partial class LayoutParams : global::Android.Views.ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { Gravity = (GravityFlags)(-1); }
            public LayoutParams(int width, int height, float weight) : this(width, height) { Weight = weight; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
                var l = source as LayoutParams;
                Gravity = l != null ? l.Gravity : (GravityFlags)(-1);
                if (l != null) Weight = l.Weight;
            }
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { Gravity = (GravityFlags)(-1); }
            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public float Weight { get; set; }
            public GravityFlags Gravity { get; set; }
        }
    }
}
