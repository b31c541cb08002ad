namespace Intersoft.Crosslight
{
    /// <summary>
    /// The operating systems an app can run on.
    /// </summary>
    public enum OSKind
    {
        Unknown,
        Android,
        iOS,
        IOS = iOS,
        Windows,
        WP,
        WP8,
        WindowsPhonePlatform
    }
}
