namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// The peripheral service of barcode scanners.
    /// </summary>
    public interface IBarcodeScannerService : IPeripheralService
    {
    }
}
