// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.IO;

namespace Android.Graphics
{
    // A bitmap with its size and an ARGB pixel store; compressing writes the raw pixels (no codec here).
    public partial class Bitmap : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        private readonly int[] pixels;

        public Bitmap(int width, int height, Config config)
        {
            Width = width; Height = height; BitmapConfig = config ?? Config.Argb8888;
            pixels = new int[Math.Max(0, width) * Math.Max(0, height)];
        }

        public int Width { get; private set; }
        public int Height { get; private set; }
        public Config BitmapConfig { get; private set; }
        public int ByteCount { get { return pixels.Length * 4; } }
        public bool IsRecycled { get; private set; }

        public int GetPixel(int x, int y) { return pixels[y * Width + x]; }
        public void SetPixel(int x, int y, int color) { pixels[y * Width + x] = color; }
        public void GetPixels(int[] destination, int offset, int stride, int x, int y, int width, int height)
        {
            for (int row = 0; row < height; row++)
                for (int col = 0; col < width; col++)
                    destination[offset + row * stride + col] = pixels[(y + row) * Width + x + col];
        }
        public void SetPixels(int[] source, int offset, int stride, int x, int y, int width, int height)
        {
            for (int row = 0; row < height; row++)
                for (int col = 0; col < width; col++)
                    pixels[(y + row) * Width + x + col] = source[offset + row * stride + col];
        }
        public void EraseColor(int color) { for (int i = 0; i < pixels.Length; i++) pixels[i] = color; }
        public void Recycle() { IsRecycled = true; }
        public virtual int DescribeContents() => 0;
        public virtual void WriteToParcel(global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags) => dest.WriteValue(this);

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            var w = new BinaryWriter(stream);
            w.Write(Width); w.Write(Height);
            foreach (var p in pixels) w.Write(p);
            w.Flush();
            return true;
        }

        // What Compress wrote; a PNG or JPEG file gives a blank bitmap of its size (no image codec here).
        internal static Bitmap Read(Stream stream)
        {
            var data = new MemoryStream();
            stream.CopyTo(data);
            var bytes = data.ToArray();
            int w, h;
            if (ImageFileSize(bytes, out w, out h)) return new Bitmap(Math.Min(w, 4096), Math.Min(h, 4096), Config.Argb8888);
            if (bytes.Length < 8) return null;
            w = BitConverter.ToInt32(bytes, 0); h = BitConverter.ToInt32(bytes, 4);
            if (w <= 0 || h <= 0 || w > 16384 || h > 16384 || bytes.Length < 8 + (long)w * h * 4) return null;
            var b = new Bitmap(w, h, Config.Argb8888);
            Buffer.BlockCopy(bytes, 8, b.pixels, 0, w * h * 4);
            return b;
        }
        private static bool ImageFileSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == (byte)'P' && d[2] == (byte)'N' && d[3] == (byte)'G')
            {
                w = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
                h = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
                return w > 0 && h > 0;
            }
            if (d.Length >= 4 && d[0] == 0xFF && d[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < d.Length)
                {
                    if (d[i] != 0xFF) { i++; continue; }
                    byte marker = d[i + 1];
                    int len = (d[i + 2] << 8) | d[i + 3];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        h = (d[i + 5] << 8) | d[i + 6];
                        w = (d[i + 7] << 8) | d[i + 8];
                        return w > 0 && h > 0;
                    }
                    i += 2 + len;
                }
            }
            return false;
        }

        public static Bitmap CreateBitmap(int width, int height, Config config) { return new Bitmap(width, height, config); }
        public static Bitmap CreateBitmap(Bitmap source) { return CreateBitmap(source, 0, 0, source.Width, source.Height); }
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height)
        {
            var b = new Bitmap(width, height, source.BitmapConfig);
            var row = new int[width * height];
            source.GetPixels(row, 0, width, x, y, width, height);
            b.SetPixels(row, 0, width, 0, 0, width, height);
            return b;
        }
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter) { return CreateBitmap(source, x, y, width, height); }
        public static Bitmap CreateBitmap(int[] colors, int width, int height, Config config)
        {
            var b = new Bitmap(width, height, config);
            b.SetPixels(colors, 0, width, 0, 0, width, height);
            return b;
        }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            var b = new Bitmap(dstWidth, dstHeight, src.BitmapConfig);
            if (src.Width == 0 || src.Height == 0) return b;
            for (int y = 0; y < dstHeight; y++)
                for (int x = 0; x < dstWidth; x++)
                    b.pixels[y * dstWidth + x] = src.pixels[(y * src.Height / dstHeight) * src.Width + x * src.Width / dstWidth];
            return b;
        }

        public partial class CompressFormat : global::Java.Lang.Object
        {
            private readonly string name;
            private CompressFormat(string name) { this.name = name; }
            public static CompressFormat Jpeg { get; } = new CompressFormat("JPEG");
            public static CompressFormat Png { get; } = new CompressFormat("PNG");
            public static CompressFormat Webp { get; } = new CompressFormat("WEBP");
            public override string ToString() { return name; }
        }

        public partial class Config : global::Java.Lang.Object
        {
            private readonly string name;
            private Config(string name) { this.name = name; }
            public static Config Argb8888 { get; } = new Config("ARGB_8888");
            public static Config Rgb565 { get; } = new Config("RGB_565");
            public static Config Alpha8 { get; } = new Config("ALPHA_8");
            public override string ToString() { return name; }
        }
    }
}
