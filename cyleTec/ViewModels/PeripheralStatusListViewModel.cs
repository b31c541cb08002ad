using System.Linq;
using cyleTec.Data;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The register's peripherals with their connection state (from the product list's status
    /// button); picking one connects it and closes the list ("Close").
    /// </summary>
    public class PeripheralStatusListViewModel : AppListViewModelBase<PeripheralStatusItem>
    {
        public PeripheralStatusListViewModel()
        {
            this.Title = "Peripherals";
            this.SelectCommand = new DelegateCommand(o => OnSelectedItemChanged(o as PeripheralStatusItem));
        }

        /// <summary>
        /// A tap on a peripheral (the list navigates on tap and keeps no selection).
        /// </summary>
        public DelegateCommand SelectCommand { get; private set; }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var settings = await HardwareSettings.LoadAsync();
            this.SourceItems = settings.Devices.Select(o => new PeripheralStatusItem(o, o.ToPeripheralDevice().IsConnected)).ToList();
        }

        protected override string GetFilterText(PeripheralStatusItem item)
        {
            return item.Name;
        }

        protected override async void OnSelectedItemChanged(PeripheralStatusItem item)
        {
            if (item == null)
                return;

            if (!item.IsConnected)
                await item.Device.ConnectAsync();

            OnPropertyChanged("Close");
        }
    }
}
