namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Selects how the list responds to item taps.
    /// </summary>
    public enum ListViewInteraction
    {
        Standard,
        ChoiceInput,
        Navigation,
        None,
        Choice = ChoiceInput, Selectable = ChoiceInput, Locked = Navigation, Hover = Standard
    }
}
