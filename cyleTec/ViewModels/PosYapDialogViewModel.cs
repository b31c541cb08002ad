using System.Linq;
using cyleTec.Data;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A YAP payment: the view shows the QR code and prints it on the receipt printer, so the
    /// customer can scan it from the slip.
    /// </summary>
    public class PosYapDialogViewModel : EWalletDialogViewModelBase
    {
        /// <summary>
        /// The size the code is printed at, in printer dots (the width of a 58 mm slip).
        /// </summary>
        private const int PrintSize = 384;

        public PosYapDialogViewModel()
            : base("YAP")
        {
        }

        /// <summary>
        /// Prints the picture of the QR code on the register's first printer.
        /// </summary>
        public async void PrintQRCode(byte[] image)
        {
            if (image == null || image.Length == 0)
                return;

            var printerService = ServiceProvider.GetService<IPrinterService>();
            var printer = (await HardwareSettings.LoadAsync()).Devices.FirstOrDefault(o => o.Kind == "printer");

            if (printerService == null || printer == null)
                return;

            var device = printer.ToPeripheralDevice();
            printerService.PrintImage(device, image, PrintSize, PrintSize);
            printerService.FeedAndCutPaper(device);
        }
    }
}
