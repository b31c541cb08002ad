/*
 * Registers the Android implementations of the Bluetooth, Ethernet and USB connectivity services
 * with ServiceProvider when the application host initializes its services.
 */
using Java.Net;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Android
{
   public class ServiceInitializer : IServiceInitializer
   {
      public void InitializeServices (IApplicationHost host)
      {
         ServiceProvider.AddService<IBluetoothService, BluetoothService> ();
         ServiceProvider.AddService<IEthernetService, EthernetService> ();
         ServiceProvider.AddService<IUsbService, UsbService> ();
      }
   }
}
