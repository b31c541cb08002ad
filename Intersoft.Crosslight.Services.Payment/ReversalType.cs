namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// None means no reversal; the other values distinguish the kinds of reversal.
    /// </summary>
    public enum ReversalType
    {
        None,
        Standard,
        Reader,
        AutoReversal,
        ConnectionError,
        Fenrotro
    }
}
