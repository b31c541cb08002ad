using System;
using System.Collections.Generic;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The date filter of the order list (opened with the OrderListViewModel): today, yesterday,
    /// the last seven days, every date, or a range entered in the filter form.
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

            if (days == RangeOption)
            {
                this.NavigationService.Navigate(new NavigationTarget(typeof(OrderListFilterFormViewModel), new NavigationParameter(_orderList)));
                return;
            }

            if (days == AllOption)
                _orderList.SetDateRange(null, null);
            else if (days == 1)
                _orderList.SetDateRange(today.AddDays(-1), today.AddDays(-1));
            else
                _orderList.SetDateRange(today.AddDays(-days), today);

            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done, option));
        }
    }
}
