using System.Threading.Tasks;
using cyleTec.ApplicationServices;
using cyleTec.DomainModels;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels.DialogPresenter
{
    /// <summary>
    /// Puts cash in or takes cash out of the drawer during a shift (opened with the RegisterShift,
    /// else the open shift).
    /// </summary>
    [FormMetadata(typeof(AdjustmentInput))]
    public class MakeAdjustmentViewModel : AppFormViewModelBase<AdjustmentInput>
    {
        private RegisterShift _shift;
        private readonly TaskCompletionSource<bool> _adjusted = new TaskCompletionSource<bool>();

        public MakeAdjustmentViewModel()
        {
            this.Title = "Cash Adjustment";
        }

        /// <summary>
        /// Whether this form recorded the adjustment, once it is saved. The form shows in a dialog
        /// that closes itself, so its owner waits on this.
        /// </summary>
        public Task<bool> Adjusted
        {
            get { return _adjusted.Task; }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            _shift = (parameter != null ? parameter.Data as RegisterShift : null) ?? await new ShiftService().GetOpenShiftAsync();
        }

        protected override bool OnSave(AdjustmentInput item)
        {
            if (_shift == null || !_shift.IsOpen)
            {
                this.MessagePresenter.Show("No shift is open.", this.Title);
                return false;
            }

            if (item.Amount <= 0)
            {
                this.MessagePresenter.Show("Enter an amount.", this.Title);
                return false;
            }

            AdjustAsync(item);
            return false;
        }

        private async void AdjustAsync(AdjustmentInput item)
        {
            await new ShiftService().AddActivityAsync(_shift, item.IsCashOut ? ShiftActivity.CashOutKind : ShiftActivity.CashInKind, item.Amount, item.Note);
            _adjusted.TrySetResult(true);
        }
    }
}
