/*
 * Gives barcode scanner calls an adapter: the base class lookup for the device is tried first, and
 * when it finds none, the container's adapter registered as DefaultBarcodeScanner is used instead.
 */
using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	/// <summary>
	/// An implementation of the IBarcodeScannerService for the platform Android.
	/// </summary>
	public class BarcodeScannerService : PeripheralService, IBarcodeScannerService
	{
		#region Global Overrides
        protected override IPeripheralAdapter ResolveAdapter(PeripheralDevice device)
        {
            var adapter = base.ResolveAdapter(device);
            if (adapter != null)
                return adapter;
            return Container.Resolve<IPeripheralAdapter>("DefaultBarcodeScanner");
        }
		#endregion
	}
}
