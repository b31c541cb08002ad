/*
 * Registers a socket service implementation and a named peripheral adapter with the framework's
 * registries when the application host calls InitializeServices.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Mobile;
using Intersoft.Crosslight.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.NanoHttpd.Android
{
    public class ServiceInitializer : IServiceInitializer
    {
        public void InitializeServices(IApplicationHost host)
        {
            ServiceProvider.AddService<ISocketService, NanoHttpdSocketService>();
            // The adapter is registered under the name DefaultSocket.
            PeripheralService.RegisterAdapter<IPeripheralAdapter, NanoHttpdSocketAdapter>(
                "DefaultSocket");
        }
    }
}
