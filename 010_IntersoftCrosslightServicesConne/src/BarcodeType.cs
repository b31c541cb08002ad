namespace Intersoft.Crosslight.Services.Connectivity
{
    /// <summary>
    /// Symbologies a device can be asked to print.
    /// </summary>
    public enum BarcodeType
    {
        Codabar,
        Code128,
        Code39,
        Code93,
        EAN8,
        EAN13,
        ITF,
        UPCA,
        UPCE
    }
}
