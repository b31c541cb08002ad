namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Where the view of a custom editor comes from.
    /// </summary>
    public enum CustomEditorSource
    {
        None,
        Layout,
        Builder
    }
}
