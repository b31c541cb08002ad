// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    public partial class Shader : global::Java.Lang.Object
    {
        public Matrix LocalMatrix { get; private set; }
        public void SetLocalMatrix(Matrix localM) { LocalMatrix = localM; }

        public partial class TileMode : global::Java.Lang.Object
        {
            private TileMode() { }
            public static TileMode Clamp { get; } = new TileMode();
            public static TileMode Mirror { get; } = new TileMode();
            public static TileMode Repeat { get; } = new TileMode();
        }
    }
}
