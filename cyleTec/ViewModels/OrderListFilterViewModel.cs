using System.Collections.Generic;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The status filter of the order list (opened with the OrderListViewModel); picking a status
    /// shows the orders of that status. "Date" opens the date filter. The list shows in a dialog:
    /// a pick closes it, and its owner opens the date filter when that was picked (DateChosen).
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

            this.DateChosen = option.Value as string == DateOption;

            if (!this.DateChosen && _orderList != null)
                _orderList.StatusFilter = option.Value as string;

            ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>().Dismiss();
        }

        /// <summary>
        /// The date filter was picked.
        /// </summary>
        public bool DateChosen { get; private set; }
    }
}
