/*
 * Adds to the shared view state an internal slot holding a map's route data.
 */
using System.Collections;
using System.Collections.Generic;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.UI.Android
{
    public class MapViewState : ViewState
    {
        internal IEnumerable<RouteData> CachedRoutes { get; set; }
    }
}
