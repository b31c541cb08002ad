namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// How a route is travelled, as the directions service names it.
    /// </summary>
    public enum TravelMode
    {
        Driving,
        Walking,
        Bicycling,
        Transit
    }
}
