using System;
using System.Collections.Generic;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The date filter of the order list (opened with the OrderListViewModel): today, yesterday,
    /// the last seven days, every date, or a range entered in the filter form. The list shows in a
    /// dialog: a pick closes it, and its owner opens the form when the range was picked (RangeChosen).
    /// </summary>
    public class OrderListDateFilterViewModel : AppListViewModelBase<FilterOption>
    {
        private const int RangeOption = -1;
        private const int AllOption = -2;

        private OrderListViewModel _orderList;

        public OrderListDateFilterViewModel()
        {
            this.Title = "Date";
            this.SourceItems = new List<FilterOption>
            {
                new FilterOption("Today", 0),
                new FilterOption("Yesterday", 1),
                new FilterOption("Last 7 days", 6),
                new FilterOption("All dates", AllOption),
                new FilterOption("Date range...", RangeOption)
            };
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            _orderList = parameter != null ? parameter.Data as OrderListViewModel : null;
        }

        protected override string GetFilterText(FilterOption item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(FilterOption option)
        {
            if (option == null || _orderList == null)
                return;

            int days = (int)option.Value;
            DateTime today = DateTime.Now.Date;

            this.RangeChosen = days == RangeOption;

            if (days == AllOption)
                _orderList.SetDateRange(null, null);
            else if (days == 1)
                _orderList.SetDateRange(today.AddDays(-1), today.AddDays(-1));
            else if (!this.RangeChosen)
                _orderList.SetDateRange(today.AddDays(-days), today);

            ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>().Dismiss();
        }

        /// <summary>
        /// The date range form was picked.
        /// </summary>
        public bool RangeChosen { get; private set; }
    }
}
