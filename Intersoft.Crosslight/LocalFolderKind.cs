namespace Intersoft.Crosslight
{
    /// <summary>
    /// The folders of the app's local storage.
    /// </summary>
    public enum LocalFolderKind
    {
        Default,
        Documents,
        Data,
        Cache,
        ExternalCache,
        Downloads,
        TempFiles,
        AppResources,
        LocalState,
        Local
    }
}
