namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// The view type that the list adapter of a navigation drawer reports for a row: Normal for a
    /// navigation item, as opposed to a group header (0).
    /// </summary>
    public enum NavigationItemType
    {
        Normal = 1
    }
}
