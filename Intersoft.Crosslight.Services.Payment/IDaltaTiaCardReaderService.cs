namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// The card reader service of the DaltaTia readers.
    /// </summary>
    public interface IDaltaTiaCardReaderService : Intersoft.Crosslight.Services.Connectivity.Peripheral.ICardReaderService
    {
    }
}
