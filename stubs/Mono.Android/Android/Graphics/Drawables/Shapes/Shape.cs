// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics.Drawables.Shapes
{
    public abstract partial class Shape : global::Java.Lang.Object
    {
        protected Shape() { }
        public float Width { get; private set; }
        public float Height { get; private set; }
        public void Resize(float width, float height) { Width = width; Height = height; }
    }
}
