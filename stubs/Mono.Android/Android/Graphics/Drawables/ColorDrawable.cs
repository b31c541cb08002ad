// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics.Drawables
{
    public partial class ColorDrawable : global::Android.Graphics.Drawables.Drawable
    {
        public ColorDrawable() { }
        public ColorDrawable(Color color) { Color = color; }
        protected ColorDrawable(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Color Color { get; set; }
    }
}
