namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// How a file is written when it exists.
    /// </summary>
    public enum FileWriteMode
    {
        Rewrite,
        Overwrite,
        Replace,
        Append,
        Create
    }
}
