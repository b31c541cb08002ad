namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The colors of a map marker.
    /// </summary>
    public enum MarkerColors
    {
        Red,
        Green,
        Blue
    }
}
