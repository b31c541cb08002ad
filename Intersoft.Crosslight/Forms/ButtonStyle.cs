namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// How a button editor is drawn.
    /// </summary>
    public enum ButtonStyle
    {
        Default,
        Image
    }
}
