using System.Threading.Tasks;
using cyleTec.ApplicationServices;
using cyleTec.DomainModels;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Closes a shift (opened with the RegisterShift, else the open shift) with the cash counted.
    /// </summary>
    [FormMetadata(typeof(ShiftCashInput))]
    public class CloseShiftViewModel : AppFormViewModelBase<ShiftCashInput>
    {
        private RegisterShift _shift;
        private readonly TaskCompletionSource<RegisterShift> _closed = new TaskCompletionSource<RegisterShift>();

        public CloseShiftViewModel()
        {
            this.Title = "Close Shift";
        }

        /// <summary>
        /// The shift that this form closed, or null once it is saved without closing one. The form
        /// shows in a dialog that closes itself, so its owner waits on this.
        /// </summary>
        public Task<RegisterShift> Closed
        {
            get { return _closed.Task; }
        }

        /// <summary>
        /// Shows the form for the shift in a dialog owned by the given view model; once the shift is
        /// closed the register is closed, and its screen follows.
        /// </summary>
        public static void ShowDialog(ViewModelBase owner, RegisterShift shift)
        {
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(owner);
            presenter.Show(new NavigationTarget(typeof(CloseShiftViewModel), new NavigationParameter(shift)), new DialogOptions(DialogButton.Save | DialogButton.Cancel), async result =>
            {
                var form = result.ViewModel as CloseShiftViewModel;
                if (result.Button == DialogButton.Save && form != null && await form.Closed != null)
                    owner.NavigationService.Navigate(new NavigationTarget(typeof(RegisterClosedViewModel)));
            });
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _shift = (parameter != null ? parameter.Data as RegisterShift : null) ?? await new ShiftService().GetOpenShiftAsync();
            this.Item = new ShiftCashInput { Cash = _shift != null ? _shift.ExpectedCash : 0 };
        }

        protected override bool OnSave(ShiftCashInput item)
        {
            if (_shift == null)
            {
                _closed.TrySetResult(null);
                return false;
            }

            if (item.Cash < 0)
            {
                this.MessagePresenter.Show("The cash cannot be negative.", this.Title);
                return false;
            }

            CloseAsync(item);
            return false;
        }

        private async void CloseAsync(ShiftCashInput item)
        {
            await new ShiftService().CloseAsync(_shift, item.Cash, item.Note);
            _closed.TrySetResult(_shift);
        }
    }
}
