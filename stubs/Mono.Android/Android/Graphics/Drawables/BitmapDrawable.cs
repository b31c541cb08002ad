// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics.Drawables
{
    public partial class BitmapDrawable : global::Android.Graphics.Drawables.Drawable
    {
        public BitmapDrawable() { }
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
        public BitmapDrawable(global::Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }
        protected BitmapDrawable(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Bitmap Bitmap { get; private set; }
        public global::Android.Views.GravityFlags Gravity { get; set; }
        public override int IntrinsicWidth { get { return Bitmap == null ? -1 : Bitmap.Width; } }
        public override int IntrinsicHeight { get { return Bitmap == null ? -1 : Bitmap.Height; } }
    }
}
