namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// The status of a directions answer, named as the service writes it.
    /// </summary>
    public enum DirectionsStatusCodes
    {
        OK,
        NOT_FOUND,
        ZERO_RESULTS,
        MAX_WAYPOINTS_EXCEEDED,
        INVALID_REQUEST,
        OVER_QUERY_LIMIT,
        REQUEST_DENIED,
        UNKNOWN_ERROR
    }
}
