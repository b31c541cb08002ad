/*
 * Pairs a directions route, whose overview path gets drawn, with the model route used for
 * selection.
 */
namespace Intersoft.Crosslight.UI.Android
{
    public class RouteData
    {
        public Android.Directions.Route Route { get; set; }
        public Core.Route ModelRoute { get; set; }
    }
}
