// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    // No drawing: a canvas keeps its bitmap; DrawColor fills it, the other calls leave it as it is.
    public partial class Canvas : global::Java.Lang.Object
    {
        public Canvas() { }
        public Canvas(Bitmap bitmap) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; private set; }
        public int Width { get { return Bitmap == null ? 0 : Bitmap.Width; } }
        public int Height { get { return Bitmap == null ? 0 : Bitmap.Height; } }
        public void SetBitmap(Bitmap bitmap) { Bitmap = bitmap; }
        public void DrawColor(Color color) { if (Bitmap != null) Bitmap.EraseColor(color.ToArgb()); }
        public void DrawColor(Color color, PorterDuff.Mode mode) { DrawColor(color); }
        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }
        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
        public void DrawBitmap(Bitmap bitmap, Rect src, RectF dst, Paint paint) { }
        public void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint paint) { }
        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) { }
        public void DrawRect(RectF rect, Paint paint) { }
        public void DrawRect(float left, float top, float right, float bottom, Paint paint) { }
        public void DrawCircle(float cx, float cy, float radius, Paint paint) { }
        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) { }
        public void DrawText(string text, float x, float y, Paint paint) { }
        public int Save() { return 1; }
        public void Restore() { }
        public void Translate(float dx, float dy) { }
    }
}
