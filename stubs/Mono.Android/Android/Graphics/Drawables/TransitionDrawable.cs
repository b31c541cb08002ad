// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics.Drawables
{
    // Shows the second layer at once when a transition starts.
    public partial class TransitionDrawable : global::Android.Graphics.Drawables.LayerDrawable
    {
        public TransitionDrawable(Drawable[] layers) : base(layers) { }
        protected TransitionDrawable(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool CrossFadeEnabled { get; set; }
        public int CurrentLayer { get; private set; }
        public void StartTransition(int durationMillis) { CurrentLayer = 1; }
        public void ReverseTransition(int duration) { CurrentLayer = 0; }
        public void ResetTransition() { CurrentLayer = 0; }
    }
}
