namespace Intersoft.Crosslight.UI.Android.Geocoding
{
    /// <summary>
    /// How exact a geocoded location is, named as the service writes it.
    /// </summary>
    public enum GeocodingLocationType
    {
        ROOFTOP,
        RANGE_INTERPOLATED,
        GEOMETRIC_CENTER,
        APPROXIMATE
    }
}
