using Intersoft.Crosslight.Mobile;
using System;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// The adapter mirrors IPrinterService member for member, so a new printer operation has to be
    /// added to both interfaces to stay reachable through the service.
    /// </summary>
    public interface IPrinterAdapter : IPeripheralAdapter
    {
        /// <summary>
        /// Changes the font of the printer.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="font"></param>
        void ChangeFont(PeripheralDevice device, Byte font);

        /// <summary>
        /// Partially cuts the paper of the printer.
        /// </summary>
        /// <param name="device"></param>
        void PartialCutPaper(PeripheralDevice device);

        /// <summary>
        /// Feeds and partially cuts the paper of the printer.
        /// </summary>
        /// <param name="device"></param>
        void FeedAndPartialCutPaper(PeripheralDevice device);

        /// <summary>
        /// Cuts the paper of the printer.
        /// </summary>
        /// <param name="device"></param>
        void CutPaper(PeripheralDevice device);

        /// <summary>
        /// Feeds and cuts the paper of the printer.
        /// </summary>
        /// <param name="device"></param>
        void FeedAndCutPaper(PeripheralDevice device);

        /// <summary>
        /// Feeds the paper of the printer.
        /// </summary>
        /// <param name="device"></param>
        void FeedPaper(PeripheralDevice device);

        /// <summary>
        /// Opens the cash dispensor of the printer.
        /// </summary>
        /// <param name="device"></param>
        void OpenCashDrawer(PeripheralDevice device);

        /// <summary>
        /// Prints a barcode with certain data to the printer
        /// </summary>
        /// <param name="device"></param>
        /// <param name="barcodeType"></param>
        /// <param name="data"></param>
        void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, String data);

        /// <summary>
        /// Prints an enter to the printer
        /// </summary>
        /// <param name="device"></param>
        void PrintEnter(PeripheralDevice device);

        /// <summary>
        /// Prints an image to the printer
        /// </summary>
        /// <param name="device"></param>
        /// <param name="image"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        void PrintImage(PeripheralDevice device, Byte[] image, Int32 width, Int32 height);

        /// <summary>
        /// Prints a line(-) respective of the printer width size to the printer
        /// </summary>
        /// <param name="device"></param>
        void PrintLine(PeripheralDevice device);

        /// <summary>
        /// Prints a text to the printer with certain magnifier(s).
        /// </summary>
        /// <param name="device"></param>
        /// <param name="text"></param>
        /// <param name="widthMagnifier"></param>
        /// <param name="heightMagnifier"></param>
        void PrintText(PeripheralDevice device, String text, Int32 widthMagnifier = 1, Int32 heightMagnifier = 1);

        /// <summary>
        /// Prints a text to the printer with certain magnifier(s).
        /// </summary>
        /// <param name="device"></param>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <param name="rowWidth"></param>
        /// <param name="enableElipsis"></param>
        /// <param name="widthMagnifier"></param>
        /// <param name="heightMagnifier"></param>
        void PrintText(PeripheralDevice device, String left, String right, Int32 rowWidth, Boolean enableElipsis = true, Int32 widthMagnifier = 1, Int32 heightMagnifier = 1);

        /// <summary>
        /// Prints a text to the printer with certain magnifier(s).
        /// </summary>
        /// <param name="device"></param>
        /// <param name="left"></param>
        /// <param name="center"></param>
        /// <param name="right"></param>
        /// <param name="rowWidth"></param>
        /// <param name="enableElipsis"></param>
        /// <param name="widthMagnifier"></param>
        /// <param name="heightMagnifier"></param>
        void PrintText(PeripheralDevice device, String left, String center, String right, Int32 rowWidth, Boolean enableElipsis = true, Int32 widthMagnifier = 1, Int32 heightMagnifier = 1);

        /// <summary>
        /// Sets the alignment of the printed text to the printer
        /// </summary>
        /// <param name="device"></param>
        /// <param name="alignment"></param>
        void SetAlignment(PeripheralDevice device, HorizontalAlignment alignment);
    }
}
