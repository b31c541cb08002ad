/*
 * Forwards printer commands to a device-specific adapter. Every public method asks ResolveAdapter
 * for the given device's adapter, casts it to IPrinterAdapter and passes its arguments through
 * unchanged. ResolveAdapter tries the base class lookup first and otherwise falls back to the
 * adapter registered as DefaultPrinter. When the resolved adapter is null or does not implement
 * IPrinterAdapter, the call returns without acting or reporting it, so callers get no signal that
 * nothing was printed. The class holds no state of its own and looks the adapter up again on every
 * call, so the printer receives commands in the order they were called.
 */
using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	/// <summary>
	/// An implementation of the IPrinterService for the platform Android.
	/// </summary>
	public class PrinterService : PeripheralService, IPrinterService
	{
		#region Public Implementation

        /// <summary>
        /// Like every command below, a failed cast to IPrinterAdapter turns this into a no-op
        /// rather than an exception.
        /// </summary>
        public void ChangeFont(PeripheralDevice device, byte font)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.ChangeFont(device, font);
            }
        }

        /// <summary>
        /// Two-column form: the left and right text share rowWidth. The ellipsis and magnifier
        /// defaults of true, 1 and 1 are only passed on, and any layout is left to the adapter.
        /// </summary>
        public void PrintText(PeripheralDevice device, string left, string right, int rowWidth, bool enableElipsis = true, int widthMagnifier = 1, int heightMagnifier = 1)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.PrintText(device, left, right, rowWidth, enableElipsis, widthMagnifier, heightMagnifier);
            }
        }

        /// <summary>
        /// Three-column overload; it differs from the two-column one only by the center argument
        /// handed to the adapter.
        /// </summary>
        public void PrintText(PeripheralDevice device, string left, string center, string right, int rowWidth, bool enableElipsis = true, int widthMagnifier = 1, int heightMagnifier = 1)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.PrintText(device, left, center, right, rowWidth, enableElipsis, widthMagnifier, heightMagnifier);
            }
        }

        /// <summary>
        /// Falls back to the container entry named DefaultPrinter only when the base lookup yields
        /// null, so an adapter found for the device always wins over the default.
        /// </summary>
        protected override IPeripheralAdapter ResolveAdapter(PeripheralDevice device)
        {
            var adapter = base.ResolveAdapter(device);
            if (adapter != null)
                return adapter;
            return Container.Resolve<IPeripheralAdapter>("DefaultPrinter");
        }

        public void PartialCutPaper(PeripheralDevice device)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.PartialCutPaper(device);
            }
        }

        public void FeedAndPartialCutPaper(PeripheralDevice device)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.FeedAndPartialCutPaper(device);
            }
        }

        public void CutPaper(PeripheralDevice device)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.CutPaper(device);
            }
        }

        public void FeedAndCutPaper(PeripheralDevice device)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.FeedAndCutPaper(device);
            }
        }

        public void FeedPaper(PeripheralDevice device)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.FeedPaper(device);
            }
        }

        public void OpenCashDrawer(PeripheralDevice device)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.OpenCashDrawer(device);
            }
        }

        public void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.PrintBarcode(device, barcodeType, data);
            }
        }

        public void PrintEnter(PeripheralDevice device)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.PrintEnter(device);
            }
        }

        /// <summary>
        /// The image bytes, width and height go to the adapter as given; nothing here checks their
        /// sizes against each other.
        /// </summary>
        public void PrintImage(PeripheralDevice device, byte[] image, int width, int height)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.PrintImage(device, image, width, height);
            }
        }

        public void PrintLine(PeripheralDevice device)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.PrintLine(device);
            }
        }

        /// <summary>
        /// Single-string overload; with the defaults of 1 and 1, the text is sent with no
        /// magnification requested.
        /// </summary>
        public void PrintText(PeripheralDevice device, string text, int widthMagnifier = 1, int heightMagnifier = 1)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.PrintText(device, text, widthMagnifier, heightMagnifier);
            }
        }

        /// <summary>
        /// The alignment is sent to the adapter at once; whether it carries over to later print
        /// calls is up to the adapter.
        /// </summary>
        public void SetAlignment(PeripheralDevice device, HorizontalAlignment alignment)
        {
            var deviceAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (deviceAdapter != null)
            {
                deviceAdapter.SetAlignment(device, alignment);
            }
        }
		#endregion
	}
}
