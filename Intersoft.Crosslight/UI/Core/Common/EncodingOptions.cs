namespace Intersoft.Crosslight.UI.Core.Common
{
    /// <summary>
    /// How a barcode is encoded: its size in pixels and its quiet zone.
    /// </summary>
    public class EncodingOptions
    {
        public int Width { get; set; }

        public int Height { get; set; }

        /// <summary>Gets or sets the width of the quiet zone in modules, or null for the format's own.</summary>
        public int? Margin { get; set; }
    }
}
