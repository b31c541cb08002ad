using Intersoft.Crosslight.UI.Core.Common;

namespace Intersoft.Crosslight.UI.Core.Rendering
{
    /// <summary>
    /// Draws the modules of a barcode as a TOutput (for example a bitmap).
    /// </summary>
    public interface IBarcodeRenderer<TOutput>
    {
        TOutput Render(BitMatrix matrix, BarcodeFormat format, string content);

        TOutput Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options);
    }
}
