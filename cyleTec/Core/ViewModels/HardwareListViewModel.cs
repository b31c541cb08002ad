using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// The peripherals added to this register. A row can be connected or deleted; "Connect All"
    /// connects every one; the add button chooses a kind of device to add.
    /// </summary>
    public class HardwareListViewModel : cyleTec.ViewModels.AppListViewModelBase<HardwareDevice>
    {
        public HardwareListViewModel()
        {
            this.Title = "Hardware";
            this.ConnectAllCommand = new DelegateCommand(ExecuteConnectAll);
            this.ConnectCommand = new DelegateCommand(ExecuteConnect);
            this.DeleteCommand = new DelegateCommand(ExecuteDelete);
            this.EditActionCommand = new DelegateCommand(ExecuteEditAction);
            this.AddCommand = new DelegateCommand(o => this.NavigationService.Navigate(new NavigationTarget(typeof(ChooseHardwareViewModel), NavigationMode.Modal), r => OnAdded()));
        }

        public DelegateCommand ConnectAllCommand { get; private set; }

        public DelegateCommand ConnectCommand { get; private set; }

        public DelegateCommand DeleteCommand { get; private set; }

        public DelegateCommand AddCommand { get; private set; }

        /// <summary>
        /// A row's swipe actions: Delete and Connect.
        /// </summary>
        public DelegateCommand EditActionCommand { get; private set; }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await ReloadAsync();
        }

        /// <summary>
        /// The add-hardware screen has closed (its result comes on a background thread): the list
        /// is read again on the UI thread.
        /// </summary>
        private void OnAdded()
        {
            var viewService = ServiceProvider.GetService<IViewService>();
            if (viewService != null)
                viewService.RunOnUIThread(async () => await ReloadAsync());
        }

        private async System.Threading.Tasks.Task ReloadAsync()
        {
            var settings = await HardwareSettings.LoadAsync();
            this.SourceItems = settings.Devices.OrderBy(o => o.Kind).ThenBy(o => o.Name).ToList();
        }

        protected override string GetFilterText(HardwareDevice item)
        {
            return item.Name + " " + item.Description;
        }

        private void ExecuteEditAction(object parameter)
        {
            var editing = parameter as EditingParameter;
            var device = editing != null ? editing.Item as HardwareDevice : null;
            if (device == null)
                return;

            if (editing.CustomAction == "Delete")
                ExecuteDelete(device);
            else if (editing.CustomAction == "Connect")
                ExecuteConnect(device);
        }

        private async void ExecuteConnectAll(object parameter)
        {
            foreach (var device in this.SourceItems.ToList())
                await device.ConnectAsync();
        }

        private async void ExecuteConnect(object parameter)
        {
            var device = parameter as HardwareDevice ?? this.SelectedItem as HardwareDevice;

            if (device != null)
            {
                bool connected = await device.ConnectAsync();
                if (!connected)
                    this.MessagePresenter.Show(string.Format("{0} could not be connected.", device.Name), this.Title);
            }
        }

        private async void ExecuteDelete(object parameter)
        {
            var device = parameter as HardwareDevice ?? this.SelectedItem as HardwareDevice;
            if (device == null)
                return;

            await device.DisconnectAsync();

            var settings = await HardwareSettings.LoadAsync();
            settings.Devices.RemoveAll(o => o.Kind == device.Kind && o.Address == device.Address && o.Port == device.Port);
            await settings.SaveAsync();
            await ReloadAsync();
        }
    }
}
