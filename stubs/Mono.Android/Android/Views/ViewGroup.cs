// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    // A view group keeps its children in order; the host walks them with ChildCount/GetChildAt.
    public abstract partial class ViewGroup : global::Android.Views.View, IViewParent
    {
        private readonly List<View> children = new List<View>();

        protected ViewGroup() { }
        protected ViewGroup(Context context) : base(context) { }
        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount { get { return children.Count; } }
        public View GetChildAt(int index) { return index >= 0 && index < children.Count ? children[index] : null; }
        public int IndexOfChild(View child) { return children.IndexOf(child); }
        public DescendantFocusability DescendantFocusability { get; set; }
        public bool ClipChildren { get; set; } = true;
        public bool ClipToPadding { get; set; } = true;
        public bool MotionEventSplittingEnabled { get; set; }
        public virtual void SetClipChildren(bool clipChildren) { ClipChildren = clipChildren; }
        public virtual void SetClipToPadding(bool clipToPadding) { ClipToPadding = clipToPadding; }
        public bool DisallowInterceptTouchEvent { get; private set; }

        public virtual void AddView(View child) { AddView(child, -1); }
        public virtual void AddView(View child, int index)
        {
            var lp = child.LayoutParameters;
            if (lp == null) lp = GenerateDefaultLayoutParams();
            AddView(child, index, lp);
        }
        public virtual void AddView(View child, int width, int height)
        {
            var lp = GenerateDefaultLayoutParams();
            lp.Width = width; lp.Height = height;
            AddView(child, -1, lp);
        }
        public virtual void AddView(View child, LayoutParams @params) { AddView(child, -1, @params); }
        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child == null) throw new ArgumentNullException("child");
            if (child.Parent != null) throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            if (@params != null && !CheckLayoutParams(@params)) @params = GenerateLayoutParams(@params);
            child.LayoutParameters = @params;
            AddViewInner(child, index);
        }
        internal void AddViewInner(View child, int index)
        {
            if (index < 0 || index > children.Count) index = children.Count;
            children.Insert(index, child);
            child.Parent = this;
            OnViewAdded(child);
            if (IsAttachedToWindow) child.DispatchAttachedToWindow();
            RequestLayout();
        }
        public virtual bool AddViewInLayout(View child, int index, LayoutParams @params) { AddView(child, index, @params); return true; }

        public virtual void RemoveView(View view)
        {
            int i = children.IndexOf(view);
            if (i >= 0) RemoveViewAt(i);
        }
        public virtual void RemoveViewAt(int index)
        {
            var child = children[index];
            children.RemoveAt(index);
            child.Parent = null;
            child.DispatchDetachedFromWindow();
            OnViewRemoved(child);
            RequestLayout();
        }
        public virtual void RemoveViews(int start, int count) { for (int i = start + count - 1; i >= start; i--) RemoveViewAt(i); }
        public virtual void RemoveViewInLayout(View view) { RemoveView(view); }
        public virtual void RemoveAllViews() { for (int i = children.Count - 1; i >= 0; i--) RemoveViewAt(i); }
        public virtual void RemoveAllViewsInLayout() { RemoveAllViews(); }
        public virtual void OnViewAdded(View child) { }
        public virtual void OnViewRemoved(View child) { }
        internal void MoveToFront(View child)
        {
            if (children.Remove(child)) children.Add(child);
        }

        protected virtual LayoutParams GenerateDefaultLayoutParams() { return new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent); }
        protected virtual LayoutParams GenerateLayoutParams(LayoutParams p) { return p; }
        public virtual LayoutParams GenerateLayoutParams(IAttributeSet attrs) { return new LayoutParams(Context, attrs); }
        protected virtual bool CheckLayoutParams(LayoutParams p) { return p != null; }

        internal override void DispatchAttachedToWindow()
        {
            base.DispatchAttachedToWindow();
            foreach (var c in children.ToArray()) c.DispatchAttachedToWindow();
        }
        internal override void DispatchDetachedFromWindow()
        {
            foreach (var c in children.ToArray()) c.DispatchDetachedFromWindow();
            base.DispatchDetachedFromWindow();
        }
        internal override View FindViewTraversal(int id)
        {
            if (Id == id) return this;
            foreach (var c in children)
            {
                var v = c.FindViewTraversal(id);
                if (v != null) return v;
            }
            return null;
        }
        internal override View FindViewWithTagTraversal(global::Java.Lang.Object tag)
        {
            var self = base.FindViewWithTagTraversal(tag);
            if (self != null) return self;
            foreach (var c in children)
            {
                var v = c.FindViewWithTagTraversal(tag);
                if (v != null) return v;
            }
            return null;
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) { return false; }
        public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
        {
            DisallowInterceptTouchEvent = disallowIntercept;
            var p = Parent;
            if (p != null) p.RequestDisallowInterceptTouchEvent(disallowIntercept);
        }
        public virtual void ChildDrawableStateChanged(View child) { }
        public virtual bool ShouldDelayChildPressedState() { return true; }

        // The platform's child measure spec for a child dimension (MATCH_PARENT, WRAP_CONTENT or pixels).
        public static int GetChildMeasureSpec(int spec, int padding, int childDimension)
        {
            var specMode = MeasureSpec.GetMode(spec);
            int size = Math.Max(0, MeasureSpec.GetSize(spec) - padding);
            if (childDimension >= 0) return MeasureSpec.MakeMeasureSpec(childDimension, MeasureSpecMode.Exactly);
            if (childDimension == LayoutParams.MatchParent)
                return specMode == MeasureSpecMode.Unspecified ? MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified) : MeasureSpec.MakeMeasureSpec(size, specMode);
            return specMode == MeasureSpecMode.Unspecified ? MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified) : MeasureSpec.MakeMeasureSpec(size, MeasureSpecMode.AtMost);
        }
        internal static int MarginLeft(View c) { var m = c.LayoutParameters as MarginLayoutParams; return m == null ? 0 : m.LeftMargin; }
        internal static int MarginTop(View c) { var m = c.LayoutParameters as MarginLayoutParams; return m == null ? 0 : m.TopMargin; }
        internal static int MarginRight(View c) { var m = c.LayoutParameters as MarginLayoutParams; return m == null ? 0 : m.RightMargin; }
        internal static int MarginBottom(View c) { var m = c.LayoutParameters as MarginLayoutParams; return m == null ? 0 : m.BottomMargin; }
        protected virtual void MeasureChildWithMargins(View child, int parentWidthMeasureSpec, int widthUsed, int parentHeightMeasureSpec, int heightUsed)
        {
            var lp = child.LayoutParameters ?? GenerateDefaultLayoutParams();
            child.Measure(
                GetChildMeasureSpec(parentWidthMeasureSpec, PaddingLeft + PaddingRight + MarginLeft(child) + MarginRight(child) + widthUsed, lp.Width),
                GetChildMeasureSpec(parentHeightMeasureSpec, PaddingTop + PaddingBottom + MarginTop(child) + MarginBottom(child) + heightUsed, lp.Height));
        }
        protected virtual void MeasureChild(View child, int parentWidthMeasureSpec, int parentHeightMeasureSpec)
        {
            var lp = child.LayoutParameters ?? GenerateDefaultLayoutParams();
            child.Measure(GetChildMeasureSpec(parentWidthMeasureSpec, PaddingLeft + PaddingRight, lp.Width), GetChildMeasureSpec(parentHeightMeasureSpec, PaddingTop + PaddingBottom, lp.Height));
        }
        protected virtual void MeasureChildren(int widthMeasureSpec, int heightMeasureSpec)
        {
            foreach (var c in children.ToArray()) if (c.Visibility != ViewStates.Gone) MeasureChild(c, widthMeasureSpec, heightMeasureSpec);
        }

        // By default children are stacked on each other (as in a FrameLayout).
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int w = 0, h = 0;
            foreach (var c in children.ToArray())
            {
                if (c.Visibility == ViewStates.Gone) continue;
                MeasureChildWithMargins(c, widthMeasureSpec, 0, heightMeasureSpec, 0);
                w = Math.Max(w, c.MeasuredWidth + MarginLeft(c) + MarginRight(c));
                h = Math.Max(h, c.MeasuredHeight + MarginTop(c) + MarginBottom(c));
            }
            w = Math.Max(w + PaddingLeft + PaddingRight, MinimumWidth);
            h = Math.Max(h + PaddingTop + PaddingBottom, MinimumHeight);
            SetMeasuredDimension(ResolveSize(w, widthMeasureSpec), ResolveSize(h, heightMeasureSpec));
        }
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            int width = r - l, height = b - t;
            foreach (var c in children.ToArray())
            {
                if (c.Visibility == ViewStates.Gone) continue;
                var g = ChildGravity(c);
                int x = PaddingLeft + MarginLeft(c), y = PaddingTop + MarginTop(c);
                var hg = g & GravityFlags.FillHorizontal;
                if (hg == GravityFlags.CenterHorizontal) x = PaddingLeft + (width - PaddingLeft - PaddingRight - c.MeasuredWidth) / 2 + MarginLeft(c) - MarginRight(c);
                else if (hg == GravityFlags.Right || (g & GravityFlags.End) == GravityFlags.End) x = width - PaddingRight - c.MeasuredWidth - MarginRight(c);
                var vg = g & GravityFlags.FillVertical;
                if (vg == GravityFlags.CenterVertical) y = PaddingTop + (height - PaddingTop - PaddingBottom - c.MeasuredHeight) / 2 + MarginTop(c) - MarginBottom(c);
                else if (vg == GravityFlags.Bottom) y = height - PaddingBottom - c.MeasuredHeight - MarginBottom(c);
                c.Layout(x, y, x + c.MeasuredWidth, y + c.MeasuredHeight);
            }
        }
        internal virtual GravityFlags ChildGravity(View child)
        {
            var f = child.LayoutParameters as global::Android.Widget.FrameLayout.LayoutParams;
            return f == null || (int)f.Gravity == -1 ? GravityFlags.Top | GravityFlags.Left : f.Gravity;
        }

        public partial class LayoutParams : global::Java.Lang.Object
        {
            public const int FillParent = -1;
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) { Width = source.Width; Height = source.Height; }
            public LayoutParams(Context c, IAttributeSet attrs) { Width = WrapContent; Height = WrapContent; }
            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public partial class MarginLayoutParams : global::Android.Views.ViewGroup.LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source)
            {
                var m = source as MarginLayoutParams;
                if (m != null) SetMargins(m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin);
            }
            public MarginLayoutParams(MarginLayoutParams source) : this((LayoutParams)source) { }
            public MarginLayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }
            protected MarginLayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            public int MarginStart { get { return LeftMargin; } set { LeftMargin = value; } }
            public int MarginEnd { get { return RightMargin; } set { RightMargin = value; } }
            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }
    }
}
