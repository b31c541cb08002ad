namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// A peripheral adapter that talks to a barcode scanner; the peripheral service finds it by its registered name.
    /// </summary>
    public interface IBarcodeScannerAdapter : IPeripheralAdapter
    {
    }
}
