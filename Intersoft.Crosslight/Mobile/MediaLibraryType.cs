namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Which media library a picker shows.
    /// </summary>
    public enum MediaLibraryType
    {
        Default,
        PhotoLibrary,
        SavedPhotosAlbum
    }
}
