// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics.Drawables
{
    // A drawable keeps its bounds, alpha, filter and state; nothing is drawn.
    public abstract partial class Drawable : global::Java.Lang.Object
    {
        protected Drawable() { }
        protected Drawable(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Rect Bounds { get; set; } = new Rect();
        public virtual int Opacity { get { return (int)Format.Translucent; } }
        public virtual int IntrinsicWidth { get { return -1; } }
        public virtual int IntrinsicHeight { get { return -1; } }
        public int Alpha { get; private set; } = 255;
        public ColorFilter ColorFilter { get; private set; }
        public int[] State { get; private set; } = new int[0];
        public virtual void Draw(Canvas canvas) { }
        public virtual void SetAlpha(int alpha) { Alpha = alpha; }
        public virtual void SetColorFilter(ColorFilter colorFilter) { ColorFilter = colorFilter; }
        public void SetColorFilter(Color color, PorterDuff.Mode mode) { SetColorFilter(new PorterDuffColorFilter(color, mode)); }
        public void ClearColorFilter() { SetColorFilter(null); }
        public void SetBounds(int left, int top, int right, int bottom) { Bounds = new Rect(left, top, right, bottom); OnBoundsChange(Bounds); }
        protected virtual void OnBoundsChange(Rect bounds) { }
        public virtual bool SetState(int[] stateSet) { State = stateSet ?? new int[0]; return true; }
        public virtual Drawable Mutate() { return this; }
        public virtual void JumpToCurrentState() { }
        public void InvalidateSelf() { }
    }
}
