using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Intersoft.Crosslight.Android.Controls;

namespace Intersoft.Crosslight.UI.Android
{
    /// <summary>
    /// The drawing surface of a signature pad: it keeps the strokes the finger draws, one list of points a stroke,
    /// and gives them as an image (SignatureByte, PNG) each time a stroke ends. The signature pad binds its stroke
    /// settings, target height and width and signature to the properties of the same names here.
    /// </summary>
    public class SignatureCanvasView : ViewBase
    {
        private readonly List<List<PointF>> strokes = new List<List<PointF>>();

        // Registers the properties below when the first canvas is made, before its signature pad reads their metadata.
        static SignatureCanvasView()
        {
        }

        protected SignatureCanvasView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public SignatureCanvasView(Context context) : base(context)
        {
        }

        public SignatureCanvasView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int StrokeJoin
        {
            get { return (int)GetValue(StrokeJoinProperty); }
            set { SetValue(StrokeJoinProperty, value); }
        }

        public int StrokeCap
        {
            get { return (int)GetValue(StrokeCapProperty); }
            set { SetValue(StrokeCapProperty, value); }
        }

        public Color StrokeColor
        {
            get { return (Color)GetValue(StrokeColorProperty); }
            set { SetValue(StrokeColorProperty, value); }
        }

        public int StrokeWidth
        {
            get { return (int)GetValue(StrokeWidthProperty); }
            set { SetValue(StrokeWidthProperty, value); }
        }

        /// <summary>
        /// The height of the image made (the canvas's own height when not set); its width keeps the canvas's proportion
        /// unless TargetWidth is set.
        /// </summary>
        public int? TargetHeight
        {
            get { return (int?)GetValue(TargetHeightProperty); }
            set { SetValue(TargetHeightProperty, value); }
        }

        /// <summary>
        /// The width of the image made (when not set, it keeps the canvas's proportion).
        /// </summary>
        public int? TargetWidth
        {
            get { return (int?)GetValue(TargetWidthProperty); }
            set { SetValue(TargetWidthProperty, value); }
        }

        /// <summary>
        /// The signature drawn, as PNG bytes; empty when nothing is drawn.
        /// </summary>
        public byte[] SignatureByte
        {
            get { return (byte[])GetValue(SignatureByteProperty); }
            set { SetValue(SignatureByteProperty, value); }
        }

        /// <summary>
        /// A touch going down starts a stroke; moving and lifting add points to it; lifting ends it.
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
            if (e.ActionMasked == MotionEventActions.Up)
                SignatureByte = DrawImage();
            return true;
        }

        /// <summary>
        /// Removes every stroke drawn.
        /// </summary>
        public void Clear()
        {
            strokes.Clear();
            Invalidate();
            SignatureByte = new byte[0];
        }

        // The strokes drawn on a white image of the canvas's size (scaled to TargetHeight and TargetWidth), compressed as PNG.
        private byte[] DrawImage()
        {
            int height = Math.Max(Height, 1);
            float scale = TargetHeight > 0 ? (float)TargetHeight.Value / height : 1f;
            float scaleX = TargetWidth > 0 ? (float)TargetWidth.Value / Math.Max(Width, 1) : scale;
            var bitmap = Bitmap.CreateBitmap(Math.Max((int)(Math.Max(Width, 1) * scaleX), 1), Math.Max((int)(height * scale), 1), Bitmap.Config.Argb8888);
            var canvas = new Canvas(bitmap);
            var paint = new Paint { AntiAlias = true, Color = StrokeColor, StrokeWidth = StrokeWidth * scale };
            canvas.DrawColor(Color.White);
            foreach (var stroke in strokes)
                for (int i = 1; i < stroke.Count; i++)
                    canvas.DrawLine(stroke[i - 1].X * scaleX, stroke[i - 1].Y * scale, stroke[i].X * scaleX, stroke[i].Y * scale, paint);

            using (var stream = new MemoryStream())
            {
                bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
                bitmap.Recycle();
                return stream.ToArray();
            }
        }

        public static Property StrokeJoinProperty =
            Metadata.Register(new Property(typeof(SignatureCanvasView), "StrokeJoin", typeof(int), 0, 0, PropertyTypes.Enumeration));

        public static Property StrokeCapProperty =
            Metadata.Register(new Property(typeof(SignatureCanvasView), "StrokeCap", typeof(int), 0, 0, PropertyTypes.Enumeration));

        public static Property StrokeColorProperty =
            Metadata.Register(new Property(typeof(SignatureCanvasView), "StrokeColor", typeof(Color), Color.Black, 0, PropertyTypes.Color));

        public static Property StrokeWidthProperty =
            Metadata.Register(new Property(typeof(SignatureCanvasView), "StrokeWidth", typeof(int), 4, 0, PropertyTypes.Integer));

        public static Property TargetHeightProperty =
            Metadata.Register(new Property(typeof(SignatureCanvasView), "TargetHeight", typeof(int?), PropertyTypes.Integer));

        public static Property TargetWidthProperty =
            Metadata.Register(new Property(typeof(SignatureCanvasView), "TargetWidth", typeof(int?), PropertyTypes.Integer));

        public static Property SignatureByteProperty =
            Metadata.Register(new Property(typeof(SignatureCanvasView), "SignatureByte", typeof(byte[]), new byte[0], 0, PropertyTypes.Object));
    }
}
