// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.IO;

namespace Android.Graphics
{
    // Decodes what Bitmap.Compress wrote; other data (real image files) gives no bitmap, as an undecodable stream does.
    public partial class BitmapFactory : global::Java.Lang.Object
    {
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) { return DecodeByteArray(data, offset, length, null); }
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options opts)
        {
            if (data == null) return null;
            return Decode(new MemoryStream(data, offset, length), opts);
        }
        public static Bitmap DecodeStream(Stream stream) { return DecodeStream(stream, null, null); }
        public static Bitmap DecodeStream(Stream stream, Rect outPadding, Options opts) { return stream == null ? null : Decode(stream, opts); }
        // Image files of drawables are not here: a drawable or mipmap the Resource classes name decodes as one transparent pixel.
        public static Bitmap DecodeResource(global::Android.Content.Res.Resources res, int id) { return DecodeResource(res, id, null); }
        public static Bitmap DecodeResource(global::Android.Content.Res.Resources res, int id, Options opts)
        {
            if (global::Android.Views.ResourceTable.NameOf("Drawable", id) == null && global::Android.Views.ResourceTable.NameOf("Mipmap", id) == null) return null;
            if (opts != null) { opts.OutWidth = 1; opts.OutHeight = 1; if (opts.InJustDecodeBounds) return null; }
            return new Bitmap(1, 1, Bitmap.Config.Argb8888);
        }
        public static Bitmap DecodeFile(string pathName) { return DecodeFile(pathName, null); }
        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            if (!File.Exists(pathName)) return null;
            using (var s = File.OpenRead(pathName)) return Decode(s, opts);
        }

        private static Bitmap Decode(Stream stream, Options opts)
        {
            var b = Bitmap.Read(stream);
            if (opts != null)
            {
                opts.OutWidth = b == null ? -1 : b.Width;
                opts.OutHeight = b == null ? -1 : b.Height;
                if (opts.InJustDecodeBounds) return null;
                if (b != null && opts.InSampleSize > 1)
                    b = Bitmap.CreateScaledBitmap(b, System.Math.Max(1, b.Width / opts.InSampleSize), System.Math.Max(1, b.Height / opts.InSampleSize), false);
            }
            return b;
        }

        public partial class Options : global::Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
            public Bitmap.Config InPreferredConfig { get; set; }
        }
    }
}
