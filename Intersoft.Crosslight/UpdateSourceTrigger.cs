namespace Intersoft.Crosslight
{
    /// <summary>
    /// Specifies when a change of the binding target is written back to the source. The binding
    /// adapter of each view decides which view events stand for each trigger.
    /// </summary>
    public enum UpdateSourceTrigger
    {
        Default = 0,
        PropertyChanged = 1,
        LostFocus = 2,
        Explicit = 3,
        Change = 4,
        Immediate = 5,
        OnEnterPress = 6,
        Nothing = 7
    }
}
