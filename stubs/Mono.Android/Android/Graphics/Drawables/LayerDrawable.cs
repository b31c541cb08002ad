// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics.Drawables
{
    public partial class LayerDrawable : global::Android.Graphics.Drawables.Drawable
    {
        private readonly Drawable[] layers;
        public LayerDrawable(Drawable[] layers) { this.layers = layers ?? new Drawable[0]; }
        protected LayerDrawable(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { layers = new Drawable[0]; }
        public int NumberOfLayers { get { return layers == null ? 0 : layers.Length; } }
        public Drawable GetDrawable(int index) { return layers[index]; }
    }
}
