namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Which images a capture or a picker gives back.
    /// </summary>
    public enum ImageResultMode
    {
        Original,
        Thumbnail,
        OriginalWithThumbnail,
        Full,
        Both
    }
}
