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
        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) { return p is LayoutParams; }

        // Children one after the other along the orientation; what is left goes to the weighted ones.
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            bool vertical = Orientation == Orientation.Vertical;
            int mainSpec = vertical ? heightMeasureSpec : widthMeasureSpec, crossSpec = vertical ? widthMeasureSpec : heightMeasureSpec;
            int mainPadding = vertical ? PaddingTop + PaddingBottom : PaddingLeft + PaddingRight;
            int crossPadding = vertical ? PaddingLeft + PaddingRight : PaddingTop + PaddingBottom;
            int used = 0, cross = 0;
            float totalWeight = 0;
            var weighted = new List<View>();
            for (int i = 0; i < ChildCount; i++)
            {
                var c = GetChildAt(i);
                if (c.Visibility == ViewStates.Gone) continue;
                var lp = c.LayoutParameters as LayoutParams;
                float weight = lp == null ? 0 : lp.Weight;
                int mainMargins = vertical ? MarginTop(c) + MarginBottom(c) : MarginLeft(c) + MarginRight(c);
                if (weight > 0) { totalWeight += weight; weighted.Add(c); }
                if (weight > 0 && MainDimension(c, vertical) == 0 && MeasureSpec.GetMode(mainSpec) == MeasureSpecMode.Exactly) { used += mainMargins; continue; }
                if (vertical) MeasureChildWithMargins(c, widthMeasureSpec, 0, heightMeasureSpec, used);
                else MeasureChildWithMargins(c, widthMeasureSpec, used, heightMeasureSpec, 0);
                used += (vertical ? c.MeasuredHeight : c.MeasuredWidth) + mainMargins;
                cross = Math.Max(cross, (vertical ? c.MeasuredWidth + MarginLeft(c) + MarginRight(c) : c.MeasuredHeight + MarginTop(c) + MarginBottom(c)));
            }
            if (totalWeight > 0 && MeasureSpec.GetMode(mainSpec) != MeasureSpecMode.Unspecified)
            {
                int left = MeasureSpec.GetSize(mainSpec) - mainPadding - used;
                float weightSum = WeightSum > 0 ? WeightSum : totalWeight;
                foreach (var c in weighted)
                {
                    var lp = (LayoutParams)c.LayoutParameters;
                    int own = MainDimension(c, vertical) == 0 ? 0 : (vertical ? c.MeasuredHeight : c.MeasuredWidth);
                    int share = Math.Max(0, own + (int)(left * lp.Weight / weightSum));
                    int childCross = GetChildMeasureSpec(crossSpec, crossPadding + (vertical ? MarginLeft(c) + MarginRight(c) : MarginTop(c) + MarginBottom(c)), vertical ? lp.Width : lp.Height);
                    int childMain = MeasureSpec.MakeMeasureSpec(share, MeasureSpecMode.Exactly);
                    if (vertical) c.Measure(childCross, childMain); else c.Measure(childMain, childCross);
                    used += share - own;
                    cross = Math.Max(cross, (vertical ? c.MeasuredWidth + MarginLeft(c) + MarginRight(c) : c.MeasuredHeight + MarginTop(c) + MarginBottom(c)));
                }
            }
            int mainSize = ResolveSize(Math.Max(used + mainPadding, vertical ? MinimumHeight : MinimumWidth), mainSpec);
            int crossSize = ResolveSize(Math.Max(cross + crossPadding, vertical ? MinimumWidth : MinimumHeight), crossSpec);
            if (vertical) SetMeasuredDimension(crossSize, mainSize); else SetMeasuredDimension(mainSize, crossSize);
            // match_parent children along the cross axis take the final size.
            for (int i = 0; i < ChildCount; i++)
            {
                var c = GetChildAt(i);
                var lp = c.LayoutParameters;
                if (c.Visibility == ViewStates.Gone || lp == null || (vertical ? lp.Width : lp.Height) != ViewGroup.LayoutParams.MatchParent) continue;
                if (vertical) c.Measure(MeasureSpec.MakeMeasureSpec(Math.Max(0, crossSize - crossPadding - MarginLeft(c) - MarginRight(c)), MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(c.MeasuredHeight, MeasureSpecMode.Exactly));
                else c.Measure(MeasureSpec.MakeMeasureSpec(c.MeasuredWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(Math.Max(0, crossSize - crossPadding - MarginTop(c) - MarginBottom(c)), MeasureSpecMode.Exactly));
            }
        }
        private static int MainDimension(View c, bool vertical)
        {
            var lp = c.LayoutParameters;
            return lp == null ? ViewGroup.LayoutParams.WrapContent : vertical ? lp.Height : lp.Width;
        }
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            bool vertical = Orientation == Orientation.Vertical;
            int pos = vertical ? PaddingTop : PaddingLeft;
            int width = r - l, height = b - t;
            for (int i = 0; i < ChildCount; i++)
            {
                var c = GetChildAt(i);
                if (c.Visibility == ViewStates.Gone) continue;
                var lp = c.LayoutParameters as LayoutParams;
                var g = lp == null || (int)lp.Gravity == -1 ? Gravity : lp.Gravity;
                if (vertical)
                {
                    int x = PaddingLeft + MarginLeft(c);
                    var hg = g & GravityFlags.FillHorizontal;
                    if (hg == GravityFlags.CenterHorizontal) x = PaddingLeft + (width - PaddingLeft - PaddingRight - c.MeasuredWidth) / 2;
                    else if (hg == GravityFlags.Right) x = width - PaddingRight - MarginRight(c) - c.MeasuredWidth;
                    int y = pos + MarginTop(c);
                    c.Layout(x, y, x + c.MeasuredWidth, y + c.MeasuredHeight);
                    pos = y + c.MeasuredHeight + MarginBottom(c);
                }
                else
                {
                    int y = PaddingTop + MarginTop(c);
                    var vg = g & GravityFlags.FillVertical;
                    if (vg == GravityFlags.CenterVertical) y = PaddingTop + (height - PaddingTop - PaddingBottom - c.MeasuredHeight) / 2;
                    else if (vg == GravityFlags.Bottom) y = height - PaddingBottom - MarginBottom(c) - c.MeasuredHeight;
                    int x = pos + MarginLeft(c);
                    c.Layout(x, y, x + c.MeasuredWidth, y + c.MeasuredHeight);
                    pos = x + c.MeasuredWidth + MarginRight(c);
                }
            }
        }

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
