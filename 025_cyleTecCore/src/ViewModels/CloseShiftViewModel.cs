using cyleTec.ApplicationServices;
using cyleTec.DomainModels;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Closes a shift (opened with the RegisterShift, else the open shift) with the cash counted.
    /// </summary>
    [FormMetadata(typeof(ShiftCashInput))]
    public class CloseShiftViewModel : AppFormViewModelBase<ShiftCashInput>
    {
        private RegisterShift _shift;

        public CloseShiftViewModel()
        {
            this.Title = "Close Shift";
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
                return true;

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
            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done));
        }
    }
}
