/*
 * Names four tap behaviours numbered 0 to 3, with every other member an alias of one of them, so
 * comparisons cannot tell aliases apart.
 */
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
        /// <summary>
        /// None is 3, not 0, so an unset value reads as Standard.
        /// </summary>
        None,
        Choice = ChoiceInput, Selectable = ChoiceInput, Locked = Navigation, Hover = Standard,
        Select = Standard, Selection = Standard, SelectionWithBinding = Standard, Single = Standard, EditHold = Standard, TrackChanges = Standard, SelectAndDrag = Standard,
        Both = Navigation, Check = Standard, MultipleSelection = Standard
    }
}
