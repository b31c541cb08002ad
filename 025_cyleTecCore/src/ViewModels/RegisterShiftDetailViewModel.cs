using System.Collections.Generic;
using System.Linq;
using cyleTec.ApplicationServices;
using cyleTec.DomainModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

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
            this.AdjustmentCommand = new DelegateCommand(o => Open(typeof(DialogPresenter.MakeAdjustmentViewModel)));
            this.CloseShiftCommand = new DelegateCommand(o => Open(typeof(CloseShiftViewModel)));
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

            _shift = (parameter != null ? parameter.Data as RegisterShift : null) ?? await new ShiftService().GetOpenShiftAsync();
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

            var rows = new List<ShiftSummaryRow>
            {
                new ShiftSummaryRow("Opening cash", _shift.OpeningCash),
                new ShiftSummaryRow("Cash sales", activities.Where(o => o.Kind == ShiftActivity.SaleKind).Sum(o => o.Amount)),
                new ShiftSummaryRow("Cash in", activities.Where(o => o.Kind == ShiftActivity.CashInKind).Sum(o => o.Amount)),
                new ShiftSummaryRow("Cash out", activities.Where(o => o.Kind == ShiftActivity.CashOutKind).Sum(o => o.Amount)),
                new ShiftSummaryRow("Expected cash", _shift.ExpectedCash)
            };

            if (!_shift.IsOpen)
            {
                rows.Add(new ShiftSummaryRow("Counted cash", _shift.ClosingCash));
                rows.Add(new ShiftSummaryRow("Difference", _shift.ClosingCash - _shift.ExpectedCash));
            }

            this.SourceItems = rows;
            OnPropertyChanged("Shift");
        }

        protected override string GetFilterText(ShiftSummaryRow item)
        {
            return item.Caption;
        }

        private void Open(System.Type viewModelType)
        {
            if (_shift == null || !_shift.IsOpen)
                return;

            this.NavigationService.Navigate(new NavigationTarget(viewModelType, new NavigationParameter(_shift)), async result => await ReloadAsync());
        }
    }
}
