namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// The kinds of transit vehicles, named as the directions service writes them.
    /// </summary>
    public enum VehicleType
    {
        RAIL,
        METRO_RAIL,
        SUBWAY,
        TRAM,
        MONORAIL,
        HEAVY_RAIL,
        COMMUTER_TRAIN,
        HIGH_SPEED_TRAIN,
        BUS,
        INTERCITY_BUS,
        TROLLEYBUS,
        SHARE_TAXI,
        FERRY,
        CABLE_CAR,
        GONDOLA_LIFT,
        FUNICULAR,
        OTHER
    }
}
