using System.Collections.Generic;
using System.Linq;
using cyleTec.ApplicationServices;
using cyleTec.DomainModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The summary of a shift (opened with the RegisterShift): opening cash, cash sales, cash in
    /// and out, expected and counted cash. Its activities are listed beside it; an open shift can
    /// get a cash adjustment or be closed.
    /// </summary>
    public class RegisterShiftDetailViewModel : AppListViewModelBase<ShiftSummaryRow>
    {
        private RegisterShift _shift;

        public RegisterShiftDetailViewModel()
        {
            this.Title = "Shift";
            this.AdjustmentCommand = new DelegateCommand(ExecuteAdjustment);
            this.CloseShiftCommand = new DelegateCommand(ExecuteCloseShift);
        }

        public DelegateCommand AdjustmentCommand { get; private set; }

        public DelegateCommand CloseShiftCommand { get; private set; }

        public RegisterShift Shift
        {
            get { return _shift; }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // no shift given (a tablet's detail side at first): the open one, also for the activities beside it
            var given = parameter != null ? parameter.Data as RegisterShift : null;
            ShiftService.ViewedShift = given;
            _shift = given ?? await new ShiftService().GetOpenShiftAsync();
            ShiftService.ViewedShift = _shift;
            await ReloadAsync();
        }

        private async System.Threading.Tasks.Task ReloadAsync()
        {
            if (_shift == null)
            {
                this.SourceItems = new List<ShiftSummaryRow>();
                return;
            }

            this.Title = _shift.Name;
            var activities = await new ShiftService().GetActivitiesAsync(_shift);
            decimal expected = activities.Sum(o => o.CashEffect);

            var rows = new List<ShiftSummaryRow>
            {
                new ShiftSummaryRow("Opening cash", _shift.OpeningCash),
                new ShiftSummaryRow("Cash sales", activities.Where(o => o.Kind == ShiftActivity.SaleKind).Sum(o => o.Amount)),
                new ShiftSummaryRow("Cash in", activities.Where(o => o.Kind == ShiftActivity.CashInKind).Sum(o => o.Amount)),
                new ShiftSummaryRow("Cash out", activities.Where(o => o.Kind == ShiftActivity.CashOutKind).Sum(o => o.Amount)),
                new ShiftSummaryRow("Expected cash", expected)
            };

            if (!_shift.IsOpen)
            {
                rows.Add(new ShiftSummaryRow("Counted cash", _shift.ClosingCash));
                rows.Add(new ShiftSummaryRow("Difference", _shift.ClosingCash - expected));
            }

            this.SourceItems = rows;
            OnPropertyChanged("Shift");
        }

        protected override string GetFilterText(ShiftSummaryRow item)
        {
            return item.Caption;
        }

        private void ExecuteAdjustment(object parameter)
        {
            if (_shift == null || !_shift.IsOpen)
                return;

            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(typeof(DialogPresenter.MakeAdjustmentViewModel), new NavigationParameter(_shift)), new DialogOptions(DialogButton.Save | DialogButton.Cancel), async result =>
            {
                var form = result.ViewModel as DialogPresenter.MakeAdjustmentViewModel;
                if (result.Button == DialogButton.Save && form != null && await form.Adjusted)
                {
                    await ReloadAsync();

                    // the shift's movements are listed beside the summary (their fragment registers its view model)
                    RegisterShiftActivityViewModel activities;
                    if (Container.Current.TryResolve(out activities))
                        await activities.ReloadAsync(_shift);
                }
            });
        }

        private void ExecuteCloseShift(object parameter)
        {
            if (_shift != null && _shift.IsOpen)
                CloseShiftViewModel.ShowDialog(this, _shift);
        }
    }
}
