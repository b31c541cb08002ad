namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// When a string editor shows its clear button.
    /// </summary>
    public enum ClearButtonVisibility
    {
        Never,
        Always,
        WhileEditing,
        WhileNotEditing
    }
}
