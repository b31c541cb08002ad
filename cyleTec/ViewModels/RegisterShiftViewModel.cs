using System.Linq;
using cyleTec.ApplicationServices;
using cyleTec.Data;
using cyleTec.DomainModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The shifts of the register, newest first. The add button opens a shift, or closes the open
    /// one; picking a shift shows its detail.
    /// </summary>
    public class RegisterShiftViewModel : AppListViewModelBase<RegisterShift>
    {
        public RegisterShiftViewModel()
        {
            this.Title = "Register";
            this.AddCommand = new DelegateCommand(ExecuteAdd);
            this.OpenCashDrawerCommand = new DelegateCommand(ExecuteOpenCashDrawer);
        }

        public DelegateCommand AddCommand { get; private set; }

        public DelegateCommand OpenCashDrawerCommand { get; private set; }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await ReloadAsync();
        }

        private async System.Threading.Tasks.Task ReloadAsync()
        {
            this.SourceItems = await new ShiftService().GetShiftsAsync();
        }

        protected override string GetFilterText(RegisterShift item)
        {
            return item.Name + " " + item.Note;
        }

        protected override void OnSelectedItemChanged(RegisterShift shift)
        {
            if (shift == null)
                return;

            this.NavigationService.Navigate(new NavigationTarget(typeof(RegisterShiftDetailViewModel), new NavigationParameter(shift)));
        }

        private void ExecuteAdd(object parameter)
        {
            var open = this.SourceItems.FirstOrDefault(o => o.IsOpen);
            if (open != null)
            {
                CloseShiftViewModel.ShowDialog(this, open);
                return;
            }

            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(typeof(OpenShiftViewModel)), new DialogOptions(DialogButton.Save | DialogButton.Cancel), async result =>
            {
                var form = result.ViewModel as OpenShiftViewModel;
                if (result.Button == DialogButton.Save && form != null && await form.Opened != null)
                    await ReloadAsync();
            });
        }

        /// <summary>
        /// Opens the cash drawer that hangs on the register's printer or Star mPOP, a connected one first.
        /// </summary>
        private async void ExecuteOpenCashDrawer(object parameter)
        {
            var printerService = ServiceProvider.GetService<IPrinterService>();
            var printer = (await HardwareSettings.LoadAsync()).GetPrinter();

            if (printerService == null || printer == null)
            {
                this.MessagePresenter.Show("No printer is set up. Add one in the hardware settings.", "Open Cash Drawer");
                return;
            }

            printerService.OpenCashDrawer(printer.ToPeripheralDevice());
        }
    }
}
