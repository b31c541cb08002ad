/*
 * Converts arrays of points between Android.Graphics.PointF and System.Drawing.PointF, in both
 * directions. Each method copies X and Y into a new array of the same length and order. A null
 * array throws from Count before any copying, and an empty array yields an empty result.
 */
using System.Linq;
using System.Drawing;

namespace Intersoft.Crosslight.Android
{
    public static class PointFExtensions
    {
        public static PointF[] ToSystemPoint(this global::Android.Graphics.PointF[] androidPoints)
        {
            PointF[] points = new PointF[androidPoints.Count()];
            int i = 0;
            foreach (global::Android.Graphics.PointF androidpoint in androidPoints)
            {
                points[i] = new PointF(androidpoint.X, androidpoint.Y);
                i += 1;
            }
            return points;
        }

        public static global::Android.Graphics.PointF[] ToAndroidPoint(this PointF[] systemPoints)
        {
            int i = 0;
            global::Android.Graphics.PointF[] points = new global::Android.Graphics.PointF[systemPoints.Count()];
            foreach (PointF systemPoint in systemPoints)
            {
                global::Android.Graphics.PointF androidPoint = new global::Android.Graphics.PointF(systemPoint.X, systemPoint.Y);
                points[i] = androidPoint;
                i += 1;
            }
            return points;
        }
    }
}
