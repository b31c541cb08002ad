// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.Views
{
    // A window holds flags, its layout attributes and a decor view (a FrameLayout) that holds the content.
    public partial class Window : global::Java.Lang.Object
    {
        public const int IdAndroidContent = 0x01020002;
        private global::Android.Widget.FrameLayout decor;

        public Window(Context context) { Context = context; }
        public Context Context { get; private set; }
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();
        public IWindowManager WindowManager { get { return WindowManagerImpl.Instance; } }
        public View DecorView
        {
            get
            {
                if (decor == null) decor = new global::Android.Widget.FrameLayout(Context) { Id = IdAndroidContent, OwnerWindow = this };
                return decor;
            }
        }
        public View PeekDecorView() { return decor; }
        public View CurrentFocus { get { return decor == null ? null : decor.FindFocus(); } }
        public Drawable BackgroundDrawable { get; private set; }
        public Color StatusBarColor { get; set; }
        public Color NavigationBarColor { get; set; }
        public SoftInput SoftInputMode { get { return Attributes.SoftInputMode; } }
        public string Title { get; private set; }

        public void AddFlags(WindowManagerFlags flags) { Attributes.Flags |= flags; }
        public void ClearFlags(WindowManagerFlags flags) { Attributes.Flags &= ~flags; }
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { Attributes.Flags = (Attributes.Flags & ~mask) | (flags & mask); }
        public bool HasFlag(WindowManagerFlags flag) { return (Attributes.Flags & flag) == flag; }
        public bool RequestFeature(WindowFeatures featureId) { return true; }
        public void SetBackgroundDrawable(Drawable drawable) { BackgroundDrawable = drawable; }
        public void SetBackgroundDrawableResource(int resId) { BackgroundDrawable = null; }
        public void SetSoftInputMode(SoftInput mode) { Attributes.SoftInputMode = mode; }
        public void SetLayout(int width, int height) { Attributes.Width = width; Attributes.Height = height; }
        public void SetGravity(GravityFlags gravity) { Attributes.Gravity = gravity; }
        public void SetDimAmount(float amount) { Attributes.DimAmount = amount; }
        public void SetStatusBarColor(Color color) { StatusBarColor = color; }
        public void SetTitle(string title) { Title = title; }
        public void SetWindowAnimations(int resId) { }

        // Content: the decor view holds exactly the content view.
        public void SetContentView(View view)
        {
            var d = (global::Android.Widget.FrameLayout)DecorView;
            d.RemoveAllViews();
            if (view != null) d.AddView(view, view.LayoutParameters ?? new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }
        public void SetContentView(int layoutResId)
        {
            var d = (global::Android.Widget.FrameLayout)DecorView;
            d.RemoveAllViews();
            LayoutInflater.From(Context).Inflate(layoutResId, d, true);
        }
        public void AddContentView(View view, ViewGroup.LayoutParams @params) { ((ViewGroup)DecorView).AddView(view, @params); }
        public View FindViewById(int id) { return decor == null ? null : decor.FindViewById(id); }
        public T FindViewById<T>(int id) where T : View { return FindViewById(id) as T; }
        // Shown: the decor view and its tree are attached to the window; the first layout pass is posted, as a device does.
        public void Attach() { DecorView.DispatchAttachedToWindow(); ScheduleRelayout(); }
        // Measures and lays the tree out on the screen (or at the window's own size), then runs the global layout listeners.
        public void Relayout()
        {
            if (inLayout) return;
            inLayout = true;
            try
            {
                int w = Attributes.Width > 0 ? Attributes.Width : Display.WidthPixels;
                int h = Attributes.Height > 0 ? Attributes.Height : Display.HeightPixels;
                var d = DecorView;
                d.Measure(View.MeasureSpec.MakeMeasureSpec(w, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(h, MeasureSpecMode.Exactly));
                d.Layout(0, 0, d.MeasuredWidth, d.MeasuredHeight);
                DispatchGlobalLayout(d);
            }
            finally { inLayout = false; }
        }
        private bool inLayout, relayoutScheduled;
        // Requests made while a pass runs are part of that pass.
        internal void ScheduleRelayout()
        {
            if (inLayout || relayoutScheduled) return;
            var looper = global::Android.OS.Looper.MainLooper;
            if (looper == null) return;
            relayoutScheduled = true;
            new global::Android.OS.Handler(looper).Post(() =>
            {
                relayoutScheduled = false;
                if (decor != null && decor.IsAttachedToWindow) Relayout();
            });
        }
        private static void DispatchGlobalLayout(View v)
        {
            if (v.HasViewTreeObserver) v.ViewTreeObserver.DispatchOnGlobalLayout();
            var g = v as ViewGroup;
            if (g != null) for (int i = 0; i < g.ChildCount; i++) DispatchGlobalLayout(g.GetChildAt(i));
        }
        public void Detach() { if (decor != null) decor.DispatchDetachedFromWindow(); }
    }
}
