using System.Collections.Generic;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The status filter of the order list (opened with the OrderListViewModel); picking a status
    /// shows the orders of that status. "Date" opens the date filter.
    /// </summary>
    public class OrderListFilterViewModel : AppListViewModelBase<FilterOption>
    {
        private OrderListViewModel _orderList;

        public OrderListFilterViewModel()
        {
            this.Title = "Filter";
            this.SourceItems = new List<FilterOption>
            {
                new FilterOption("All", null),
                new FilterOption("Completed", DomainModels.Commerce.Order.CompletedStatus),
                new FilterOption("Voided", DomainModels.Commerce.Order.VoidedStatus),
                new FilterOption("Refunded", DomainModels.Commerce.Order.RefundedStatus),
                new FilterOption("Date...", DateOption)
            };
        }

        private const string DateOption = "date";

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
            if (option == null)
                return;

            if (option.Value as string == DateOption)
            {
                this.NavigationService.Navigate(new NavigationTarget(typeof(OrderListDateFilterViewModel), new NavigationParameter(_orderList)));
                return;
            }

            if (_orderList != null)
                _orderList.StatusFilter = option.Value as string;

            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done, option));
        }
    }
}
