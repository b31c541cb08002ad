namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// The card reader service of the Jalrania readers.
    /// </summary>
    public interface IJalraniaCardReaderService : Intersoft.Crosslight.Services.Connectivity.Peripheral.ICardReaderService
    {
    }
}
