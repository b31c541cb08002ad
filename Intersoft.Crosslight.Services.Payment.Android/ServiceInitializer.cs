/*
 * Registers the card-reader and payment service implementations with ServiceProvider. It also maps
 * string keys to peripheral adapter types in PeripheralService. Each RegisterAdapter call ties one
 * key, such as "MP200", to an adapter type under IPeripheralAdapter.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Intersoft.Crosslight.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Crosslight.Services.Payment.Android
{
	public class ServiceInitializer : IServiceInitializer
	{
		#region IServiceInitializer members

		public void InitializeServices(IApplicationHost host)
		{
			ServiceProvider.AddService<ICardReaderService, CardReaderService>();

			// The generic CardReaderAdapter takes the DefaultCardReader key, and MP200 gets its
			// own adapter type.
			Intersoft.Crosslight.Services.Connectivity.Peripheral.Android.PeripheralService.RegisterAdapter<IPeripheralAdapter, CardReaderAdapter>("DefaultCardReader");
			Intersoft.Crosslight.Services.Connectivity.Peripheral.Android.PeripheralService.RegisterAdapter<IPeripheralAdapter, MP200Adapter>("MP200");

			ServiceProvider.AddService<IJalraniaCardReaderService, JalraniaCardReaderService>();
			// Both CP100 and ST100 keys are registered next to the Jalrania card-reader service.
			Intersoft.Crosslight.Services.Connectivity.Peripheral.Android.PeripheralService.RegisterAdapter<IPeripheralAdapter, CP100SAdapter>("CP100");
			Intersoft.Crosslight.Services.Connectivity.Peripheral.Android.PeripheralService.RegisterAdapter<IPeripheralAdapter, ST100Adapter>("ST100");

			// DaltaTia and Jalrania each register a card-reader service and a payment service
			// interface.
			ServiceProvider.AddService<IDaltaTiaCardReaderService, DaltaTiaCardReaderService>();
			ServiceProvider.AddService<IDaltaTiaPaymentService, DaltaTiaPaymentService>();
			ServiceProvider.AddService<IJalraniaPaymentService, JalraniaPaymentService>();
		}

		#endregion
	}
}
