// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Collections.Generic;

namespace Android.Gms.Maps.Model
{
    /// <summary>A line of points on a map; Remove takes it off its map.</summary>
    public sealed partial class Polyline : global::Java.Lang.Object
    {
        private readonly GoogleMap map;
        private readonly List<LatLng> points;

        internal Polyline(GoogleMap map, PolylineOptions options)
        {
            this.map = map;
            points = new List<LatLng>(options.Points);
        }

        public void Remove()
        {
            map.Remove(this);
        }
    }
}
