namespace Intersoft.Crosslight.UI.Android.Geocoding
{
    /// <summary>
    /// The status of a geocoding answer, named as the service writes it.
    /// </summary>
    public enum GeocodingStatusCodes
    {
        OK,
        ZERO_RESULTS,
        OVER_QUERY_LIMIT,
        REQUEST_DENIED,
        INVALID_REQUEST,
        UNKNOWN_ERROR
    }
}
