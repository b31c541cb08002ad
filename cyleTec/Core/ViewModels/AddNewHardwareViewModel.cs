using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Adds a device of one kind (opened with the device found, or an empty one to enter by hand):
    /// it is kept in the register's hardware settings and, if wanted, connected right away.
    /// </summary>
    [FormMetadata(typeof(HardwareForm))]
    public abstract class AddNewHardwareViewModel : cyleTec.ViewModels.AppFormViewModelBase<HardwareForm>
    {
        private readonly string _kind;

        protected AddNewHardwareViewModel(string title, string kind)
        {
            this.Title = "Add " + title;
            _kind = kind;
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var device = parameter != null ? parameter.Data as HardwareDevice : null;
            var form = CreateForm();
            form.Name = device != null && device.Address != null ? device.Name : null;
            form.IsBluetooth = device != null && device.IsBluetooth;
            form.Address = device != null ? device.Address : null;
            form.Port = device != null ? device.Port : 0;
            form.AutoConnect = true;
            this.Item = form;
        }

        /// <summary>
        /// The form of this kind of device (its metadata is the view model's FormMetadata).
        /// </summary>
        protected virtual HardwareForm CreateForm()
        {
            return new HardwareForm();
        }

        protected override bool OnSave(HardwareForm item)
        {
            if (string.IsNullOrWhiteSpace(item.Name) || string.IsNullOrWhiteSpace(item.Address) || (!item.IsBluetooth && item.Port <= 0))
            {
                this.MessagePresenter.Show("Enter the name and the address (and the port of a network device).", this.Title);
                return false;
            }

            var device = new HardwareDevice
            {
                Kind = _kind,
                Name = item.Name.Trim(),
                IsBluetooth = item.IsBluetooth,
                Address = item.Address.Trim(),
                Port = item.IsBluetooth ? 0 : item.Port,
                AutoConnect = item.AutoConnect,
                PaperWidth = item is PrinterForm ? ((PrinterForm)item).PaperWidth : 0
            };

            SaveAsync(device);
            return true;
        }

        private async void SaveAsync(HardwareDevice device)
        {
            var settings = await HardwareSettings.LoadAsync();
            settings.Devices.RemoveAll(o => o.Kind == device.Kind && o.Address == device.Address && o.Port == device.Port);
            settings.Devices.Add(device);
            await settings.SaveAsync();

            if (device.AutoConnect)
                await device.ConnectAsync();
        }
    }
}
