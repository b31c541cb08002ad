namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Horizontal alignment of an image in a form.
    /// </summary>
    public enum ControlHorizontalAlignment
    {
        Left,
        Center,
        Right,
        Stretch
    }
}
