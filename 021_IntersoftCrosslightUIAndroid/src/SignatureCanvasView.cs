using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Intersoft.Crosslight.UI.Android
{
    /// <summary>
    /// The drawing surface of a signature pad: it keeps the strokes the finger draws, one list of points a stroke,
    /// and tells when a stroke ends (Signed); the signature is the strokes drawn on a bitmap.
    /// </summary>
    public class SignatureCanvasView : View
    {
        private readonly List<List<PointF>> strokes = new List<List<PointF>>();

        public event EventHandler Signed;

        protected SignatureCanvasView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public SignatureCanvasView(Context context) : base(context)
        {
        }

        public SignatureCanvasView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// A touch going down starts a stroke; moving and lifting add points to it.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            switch (e.ActionMasked)
            {
                case MotionEventActions.Down:
                    strokes.Add(new List<PointF>());
                    break;
                case MotionEventActions.Move:
                case MotionEventActions.Up:
                    if (strokes.Count == 0)
                        return true;
                    break;
                default:
                    return true;
            }
            strokes[strokes.Count - 1].Add(new PointF(e.GetX(), e.GetY()));
            Invalidate();
            if (e.ActionMasked == MotionEventActions.Up && this.Signed != null)
                this.Signed(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// The strokes drawn in black on white, on a bitmap of the view's size (or of the strokes' extent while the
        /// view has none), compressed as PNG; empty when nothing is drawn.
        /// </summary>
        public byte[] GetSignature()
        {
            if (strokes.Count == 0)
                return new byte[0];

            int width = this.Width, height = this.Height;
            foreach (var point in strokes.SelectMany(o => o))
            {
                width = Math.Max(width, (int)point.X + 1);
                height = Math.Max(height, (int)point.Y + 1);
            }

            var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            bitmap.EraseColor(Color.White.ToArgb());
            foreach (var stroke in strokes)
                for (int i = 0; i < stroke.Count; i++)
                    DrawLine(bitmap, stroke[i > 0 ? i - 1 : 0], stroke[i]);

            using (var stream = new System.IO.MemoryStream())
            {
                bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
                return stream.ToArray();
            }
        }

        private static void DrawLine(Bitmap bitmap, PointF from, PointF to)
        {
            int steps = (int)Math.Max(Math.Abs(to.X - from.X), Math.Abs(to.Y - from.Y)) + 1;
            for (int i = 0; i <= steps; i++)
            {
                int x = (int)(from.X + (to.X - from.X) * i / steps), y = (int)(from.Y + (to.Y - from.Y) * i / steps);
                if (x >= 0 && y >= 0 && x < bitmap.Width && y < bitmap.Height)
                    bitmap.SetPixel(x, y, Color.Black.ToArgb());
            }
        }

        /// <summary>
        /// Removes every stroke drawn.
        /// </summary>
        public void Clear()
        {
            strokes.Clear();
            Invalidate();
        }
    }
}
