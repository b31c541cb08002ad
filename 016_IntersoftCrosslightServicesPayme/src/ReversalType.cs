namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// None means no reversal; the other two values distinguish the kinds of reversal.
    /// </summary>
    public enum ReversalType
    {
        None,
        Standard,
        Reader
    }
}
