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
    // Keeps what it shows: a drawable, a bitmap (as BitmapDrawable), a resource id or a uri.
    public partial class ImageView : global::Android.Views.View
    {
        private ScaleType scaleType = ScaleType.FitCenter;
        protected ImageView() { }
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        // ImageView makes the drawable state public, as the platform's ImageView does.
        public new virtual int[] OnCreateDrawableState(int extraSpace) { return base.OnCreateDrawableState(extraSpace); }
        internal override int[] CreateDrawableState(int extraSpace) { return OnCreateDrawableState(extraSpace); }
        public Drawable Drawable { get; private set; }
        internal override int ContentWidth { get { return Drawable == null ? 0 : Math.Max(0, Drawable.IntrinsicWidth); } }
        internal override int ContentHeight { get { return Drawable == null ? 0 : Math.Max(0, Drawable.IntrinsicHeight); } }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(ResolveSize(SuggestedMinimumWidth, widthMeasureSpec), ResolveSize(SuggestedMinimumHeight, heightMeasureSpec));
        }
        public int ImageResourceId { get; private set; }
        public global::Android.Net.Uri ImageUri { get; private set; }
        public int ImageAlpha { get; set; } = 255;
        public bool AdjustViewBounds { get; set; }
        public bool CropToPadding { get; set; }
        public ColorFilter ColorFilter { get; private set; }
        public virtual void SetImageDrawable(Drawable drawable) { Drawable = drawable; ImageResourceId = 0; ImageUri = null; }
        public virtual void SetImageResource(int resId) { Drawable = null; ImageResourceId = resId; ImageUri = null; }
        public virtual void SetImageBitmap(Bitmap bm) { SetImageDrawable(bm == null ? null : new BitmapDrawable(bm)); }
        public virtual void SetImageURI(global::Android.Net.Uri uri) { Drawable = null; ImageResourceId = 0; ImageUri = uri; }
        public virtual void SetImageState(int[] state, bool merge) { if (Drawable != null) Drawable.SetState(state); }
        public virtual void SetImageLevel(int level) { }
        public ScaleType GetScaleType() { return scaleType; }
        public virtual void SetScaleType(ScaleType scaleType) { this.scaleType = scaleType; }
        public void SetAlpha(int alpha) { ImageAlpha = alpha; }
        public void SetColorFilter(ColorFilter cf) { ColorFilter = cf; }
        public void SetColorFilter(Color color) { ColorFilter = new PorterDuffColorFilter(color, PorterDuff.Mode.SrcAtop); }
        public void SetColorFilter(Color color, PorterDuff.Mode mode) { ColorFilter = new PorterDuffColorFilter(color, mode); }
        public void ClearColorFilter() { ColorFilter = null; }
        public virtual void SetMaxWidth(int maxWidth) { }
        public virtual void SetMaxHeight(int maxHeight) { }

        public partial class ScaleType : global::Java.Lang.Object
        {
            private readonly string name;
            private ScaleType(string name) { this.name = name; }
            public static ScaleType Center { get; } = new ScaleType("CENTER");
            public static ScaleType CenterCrop { get; } = new ScaleType("CENTER_CROP");
            public static ScaleType CenterInside { get; } = new ScaleType("CENTER_INSIDE");
            public static ScaleType FitCenter { get; } = new ScaleType("FIT_CENTER");
            public static ScaleType FitEnd { get; } = new ScaleType("FIT_END");
            public static ScaleType FitStart { get; } = new ScaleType("FIT_START");
            public static ScaleType FitXy { get; } = new ScaleType("FIT_XY");
            public static ScaleType Matrix { get; } = new ScaleType("MATRIX");
            public override string ToString() { return name; }
        }
    }
}
