namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// How a route is travelled.
    /// </summary>
    public enum TravelMode
    {
        Driving,
        Walking,
        Biking,
        Transit
    }
}
