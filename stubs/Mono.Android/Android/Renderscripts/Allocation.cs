// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// An allocation holds a copy of a bitmap's pixels (or zeros, for one made from a type alone).
namespace Android.Renderscripts
{
    public partial class Allocation : global::Java.Lang.Object
    {
        private readonly int[] pixels;

        private Allocation(Type type, int[] pixels)
        {
            Type = type;
            this.pixels = pixels;
        }

        public Type Type { get; private set; }

        public static Allocation CreateFromBitmap(RenderScript rs, global::Android.Graphics.Bitmap b, MipmapControl mips, AllocationUsage usage)
        {
            var pixels = new int[b.Width * b.Height];
            b.GetPixels(pixels, 0, b.Width, 0, 0, b.Width, b.Height);
            return new Allocation(new Type(b.Width, b.Height), pixels);
        }

        public static Allocation CreateTyped(RenderScript rs, Type type)
        {
            return new Allocation(type, new int[type.X * type.Y]);
        }

        public void CopyTo(global::Android.Graphics.Bitmap b)
        {
            b.SetPixels(pixels, 0, Type.X, 0, 0, System.Math.Min(Type.X, b.Width), System.Math.Min(Type.Y, b.Height));
        }

        public partial class MipmapControl : global::Java.Lang.Object
        {
            private MipmapControl() { }

            public static MipmapControl MipmapFull { get; } = new MipmapControl();
        }
    }
}
