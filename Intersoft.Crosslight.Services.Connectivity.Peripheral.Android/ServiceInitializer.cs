/*
 * Registers the Android peripheral services and the named adapters they resolve at run time.
 * DefaultPrinter, DefaultBarcodeScanner and DefaultSocket are the exact keys the services'
 * fallback lookups ask the container for. The other names let a device's own lookup pick a
 * model-specific adapter, and two of them map to StarMPopAdapter.
 */
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{    
    public class ServiceInitializer : IServiceInitializer
    {
        public void InitializeServices(IApplicationHost host)
        {
            ServiceProvider.AddService<IPrinterService, PrinterService>();
            ServiceProvider.AddService<ISocketService, SocketService>();
            PeripheralService.RegisterAdapter<IPeripheralAdapter, PrinterAdapter>("DefaultPrinter");
            PeripheralService.RegisterAdapter<IPeripheralAdapter, StarMPopAdapter>("STAR mPOP");
            PeripheralService.RegisterAdapter<IPeripheralAdapter, StarMPopAdapter>("iSeller mPOP");
            PeripheralService.RegisterAdapter<IPeripheralAdapter, StarAdapter>("Star Micronics");

            ServiceProvider.AddService<IBarcodeScannerService, BarcodeScannerService>();
            PeripheralService.RegisterAdapter<IPeripheralAdapter, BarcodeScannerAdapter>("DefaultBarcodeScanner");

            PeripheralService.RegisterAdapter<IPeripheralAdapter, SocketAdapter>("DefaultSocket");
            PeripheralService.RegisterAdapter<IPeripheralAdapter, SocketCHSAdapter>("Socket CHS");
            PeripheralService.RegisterAdapter<IPeripheralAdapter, BT380Adapter>("BT380");
            PeripheralService.RegisterAdapter<IPeripheralAdapter, BT310Adapter>("BT310");
        }
    }
}
