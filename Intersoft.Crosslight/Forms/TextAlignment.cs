namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Horizontal alignment of the text of an editor.
    /// </summary>
    public enum TextAlignment
    {
        Left,
        Center,
        Right
    }
}
