using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Intersoft.Crosslight.UI.Android
{
    /// <summary>
    /// The drawing surface of a signature pad: it keeps the strokes the finger draws, one list of points a stroke.
    /// </summary>
    public class SignatureCanvasView : View
    {
        private readonly List<List<PointF>> strokes = new List<List<PointF>>();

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
            return true;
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
