namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// How a list editor in a form reacts to a tap.
    /// </summary>
    public enum ListViewInteractionMode
    {
        None,
        Navigation,
        Navigate = Navigation,
        Choice,
        ChoiceInput
    }
}
