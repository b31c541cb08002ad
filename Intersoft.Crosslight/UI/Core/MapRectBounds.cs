using System.Collections.Generic;
using System.Linq;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// A rectangle of a map: its south-west and north-east corners and its center.
    /// </summary>
    public class MapRectBounds
    {
        public MapRectBounds(LocationCoordinate southWest, LocationCoordinate northEast)
        {
            this.SouthWest = southWest;
            this.NorthEast = northEast;
        }

        public LocationCoordinate SouthWest { get; private set; }

        public LocationCoordinate NorthEast { get; private set; }

        public LocationCoordinate Center
        {
            get { return new LocationCoordinate((this.SouthWest.Latitude + this.NorthEast.Latitude) / 2, (this.SouthWest.Longitude + this.NorthEast.Longitude) / 2); }
        }

        /// <summary>
        /// Returns the smallest rectangle that holds all the coordinates, or null when there are none.
        /// </summary>
        public static MapRectBounds Create(IEnumerable<LocationCoordinate> locations)
        {
            List<LocationCoordinate> list = locations != null ? locations.Where(o => o != null).ToList() : new List<LocationCoordinate>();
            if (list.Count == 0)
                return null;

            return new MapRectBounds(
                new LocationCoordinate(list.Min(o => o.Latitude), list.Min(o => o.Longitude)),
                new LocationCoordinate(list.Max(o => o.Latitude), list.Max(o => o.Longitude)));
        }
    }
}
