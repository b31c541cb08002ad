namespace Intersoft.Crosslight.UI.Android
{
    /// <summary>
    /// The kinds of map tiles, numbered as the map view takes them.
    /// </summary>
    public enum MapType
    {
        None = 0,
        Normal = 1,
        Satellite = 2,
        Terrain = 3,
        Hybrid = 4
    }
}
