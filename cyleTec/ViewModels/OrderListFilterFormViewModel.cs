using System;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The date range of the order list (opened with the OrderListViewModel).
    /// </summary>
    [FormMetadata(typeof(DateRangeInput))]
    public class OrderListFilterFormViewModel : AppFormViewModelBase<DateRangeInput>
    {
        private OrderListViewModel _orderList;
        private readonly System.Threading.Tasks.TaskCompletionSource<bool> _applied = new System.Threading.Tasks.TaskCompletionSource<bool>();

        /// <summary>
        /// True once the range is applied, false once it is saved with the end before the start.
        /// The form shows in a dialog that closes itself, so its owner waits on this and tells the user.
        /// </summary>
        public System.Threading.Tasks.Task<bool> Applied
        {
            get { return _applied.Task; }
        }

        public OrderListFilterFormViewModel()
        {
            this.Title = "Date Range";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _orderList = parameter != null ? parameter.Data as OrderListViewModel : null;

            DateTime today = DateTime.Now.Date;
            this.Item = new DateRangeInput
            {
                FromDate = _orderList != null && _orderList.FromDate.HasValue ? _orderList.FromDate.Value : today,
                ToDate = _orderList != null && _orderList.ToDate.HasValue ? _orderList.ToDate.Value : today
            };
        }

        protected override bool OnSave(DateRangeInput item)
        {
            if (item.ToDate.Date < item.FromDate.Date)
            {
                _applied.TrySetResult(false);
                return false;
            }

            if (_orderList != null)
                _orderList.SetDateRange(item.FromDate, item.ToDate);

            _applied.TrySetResult(true);

            // The form shows in a dialog that closes itself.
            return false;
        }
    }
}
