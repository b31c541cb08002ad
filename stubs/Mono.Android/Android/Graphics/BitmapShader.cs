// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    public partial class BitmapShader : global::Android.Graphics.Shader
    {
        public BitmapShader(Bitmap bitmap, Shader.TileMode tileX, Shader.TileMode tileY) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; private set; }
    }
}
