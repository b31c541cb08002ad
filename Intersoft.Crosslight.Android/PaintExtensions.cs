/*
 * Converts integer codes from the PaintCap and PaintJoin enums into Android Paint cap and join
 * values.
 */
using Android.Graphics;

namespace Intersoft.Crosslight.Android
{
    public static class PaintExtensions
    {
        public static Paint.Cap ToPaintCap(this int paintCapEnum)
        {
            switch (paintCapEnum)
            {
                // Only Round and Butt are matched; any other int, including out-of-range values,
                // becomes Square.
                case (int)PaintCap.Round: return Paint.Cap.Round;
                case (int)PaintCap.Butt: return Paint.Cap.Butt;
                default: break;
            }

            return Paint.Cap.Square;
        }

        public static Paint.Join ToPaintJoin(this int paintJointEnum)
        {
            switch (paintJointEnum)
            {
                // Only Round and Miter are matched; any other int, such as -1, falls through to
                // Bevel.
                case (int)PaintJoin.Round: return Paint.Join.Round;
                case (int)PaintJoin.Miter: return Paint.Join.Miter;
                default: break;
            }

            return Paint.Join.Bevel;
        }
    }
}
