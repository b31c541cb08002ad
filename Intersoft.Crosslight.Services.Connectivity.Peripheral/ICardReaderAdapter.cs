namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// A peripheral adapter that talks to a card reader; the peripheral service finds it by its registered name.
    /// </summary>
    public interface ICardReaderAdapter : IPeripheralAdapter
    {
    }
}
