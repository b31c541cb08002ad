using System;
using System.Collections.Generic;
using Intersoft.Crosslight.UI.Core.Common;

namespace Intersoft.Crosslight.UI.Core.QrCode
{
    /// <summary>
    /// Encodes text as a QR code.
    /// </summary>
    public class QRCodeWriter
    {
        /// <summary>
        /// Encodes the text as a QR code of the given size in pixels (the modules are scaled to fit, with the standard quiet zone).
        /// </summary>
        public BitMatrix encode(string contents, BarcodeFormat format, int width, int height)
        {
            return this.encode(contents, format, width, height, null);
        }

        /// <summary>
        /// Encodes the text as a QR code of the given size in pixels, with the quiet zone of the options.
        /// </summary>
        public BitMatrix encode(string contents, BarcodeFormat format, int width, int height, EncodingOptions options)
        {
            if (format != BarcodeFormat.QR_CODE)
                throw new ArgumentException("Only QR codes can be encoded, not " + format + ".", "format");

            IDictionary<ZXing.EncodeHintType, object> hints = new Dictionary<ZXing.EncodeHintType, object>();
            hints[ZXing.EncodeHintType.CHARACTER_SET] = "UTF-8";
            if (options != null && options.Margin.HasValue)
                hints[ZXing.EncodeHintType.MARGIN] = options.Margin.Value;

            ZXing.QrCode.QRCodeWriter writer = new ZXing.QrCode.QRCodeWriter();
            return new BitMatrix(writer.encode(contents, ZXing.BarcodeFormat.QR_CODE, width, height, hints));
        }
    }
}
