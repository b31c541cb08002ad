// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Collections.Generic;

namespace Android.Gms.Maps.Model
{
    public sealed partial class PolylineOptions : global::Java.Lang.Object
    {
        private readonly List<LatLng> points = new List<LatLng>();

        public IList<LatLng> Points { get { return points; } }

        internal int Color { get; private set; } = unchecked((int)0xff000000);
        internal float Width { get; private set; } = 10f;
        internal float ZIndex { get; private set; }

        public PolylineOptions InvokeColor(int color) { Color = color; return this; }
        public PolylineOptions InvokeWidth(float width) { Width = width; return this; }
        public PolylineOptions InvokeZIndex(float zIndex) { ZIndex = zIndex; return this; }
    }
}
