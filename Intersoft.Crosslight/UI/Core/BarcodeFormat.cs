namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The barcode formats that can be drawn.
    /// </summary>
    public enum BarcodeFormat
    {
        QR_CODE
    }
}
