using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace cyleTec.DomainModels
{
    /// <summary>
    /// A peripheral added to this register: its kind ("printer", "barcode_scanner", "card_reader",
    /// "customer_display", "kitchen_display", "point_of_order", "star_mpop"), its name and where to
    /// reach it (a Bluetooth address, or an IP address and port).
    /// </summary>
    public class HardwareDevice
    {
        public HardwareDevice()
        {
        }

        public string Kind { get; set; }

        public string Name { get; set; }

        public bool IsBluetooth { get; set; }

        /// <summary>
        /// The Bluetooth hardware address, or the IP address.
        /// </summary>
        public string Address { get; set; }

        public int Port { get; set; }

        public bool AutoConnect { get; set; }

        /// <summary>
        /// A receipt printer's paper width in millimetres (its printer type); 0 when not chosen or not a printer.
        /// </summary>
        public int PaperWidth { get; set; }

        public string Description
        {
            get
            {
                // a device still to be entered (the search's first row) has no address to show
                if (string.IsNullOrEmpty(this.Address))
                    return null;
                return this.IsBluetooth ? "Bluetooth " + this.Address : this.Address + ":" + this.Port;
            }
        }

        private static readonly Dictionary<string, PeripheralDevice> Peripherals = new Dictionary<string, PeripheralDevice>();

        /// <summary>
        /// The connectivity services' description of the device: the same one each time, so what a
        /// connect keeps on it (a card reader's native reader) is there when the device is used; a
        /// card reader's carries the credential of the register's user.
        /// </summary>
        public PeripheralDevice ToPeripheralDevice()
        {
            string key = this.Kind + "|" + this.Name + "|" + this.Description;
            lock (Peripherals)
            {
                PeripheralDevice device;
                if (!Peripherals.TryGetValue(key, out device))
                {
                    device = this.IsBluetooth
                        ? new PeripheralDevice(this.Name, this.Address, null)
                        : new PeripheralDevice(this.Name, this.Address, null, this.Port);
                    Peripherals[key] = device;
                }
                device.PaperSize = this.PaperWidth == 80 ? PaperSize.Wide : PaperSize.Narrow;

                // a card reader logs in to its payment service (and voids) as the register's user: name and PIN
                if (this.Kind == "card_reader")
                {
                    var employee = Intersoft.AppFramework.Container.Current.Resolve<cyleTec.ViewModels.AppViewModel>().CurrentEmployee;
                    device.Credential = employee == null ? null : new PeripheralDeviceCredential { Username = employee.Name, Password = employee.Pin, VoidUsername = employee.Name, VoidPassword = employee.Pin };
                }
                return device;
            }
        }

        /// <summary>
        /// The service that connects the device: a kitchen display's and a point of order's (its register) is the socket
        /// service, as Fire and the order send go through it (the peripheral service has no adapter for their names); any
        /// other device's the peripheral service.
        /// </summary>
        private IPeripheralService Service
        {
            get
            {
                return this.Kind == ApplicationServices.PointOfOrderService.KitchenDisplayKind || this.Kind == ApplicationServices.PointOfOrderService.PointOfOrderKind
                    ? ServiceProvider.GetService<ISocketService>() : ServiceProvider.GetService<IPeripheralService>();
            }
        }

        /// <summary>
        /// Connects the device through its service; false when it is not connected (a kitchen display or register that does not
        /// answer makes the socket service throw: that is logged).
        /// </summary>
        public async Task<bool> ConnectAsync()
        {
            var service = this.Service;
            try
            {
                return service != null && await service.ConnectAsync(ToPeripheralDevice());
            }
            catch (Exception ex)
            {
                var logService = ServiceProvider.GetService<ILogService>();
                if (logService != null)
                    logService.GetLogger(typeof(HardwareDevice)).Error(ex.ToString());
                return false;
            }
        }

        public async Task<bool> DisconnectAsync()
        {
            var service = this.Service;
            return service != null && await service.DisconnectAsync(ToPeripheralDevice());
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
