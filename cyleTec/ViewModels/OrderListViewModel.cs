using System;
using System.Collections.Generic;
using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The orders taken on this register, newest first and grouped by day, searchable by number,
    /// note and e-mail and filtered by status and date (the filter button opens the filters).
    /// Picking an order opens its detail.
    /// </summary>
    public class OrderListViewModel : AppListViewModelBase<Order>, IGroupedSource
    {
        private List<OrderGroup> _groupItems;
        private List<Order> _allOrders = new List<Order>();
        private string _statusFilter;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _searchText;

        public OrderListViewModel()
        {
            this.Title = "Orders";
            this.FilterCommand = new DelegateCommand(o => ShowFilter(typeof(OrderListFilterViewModel), DialogButton.Cancel));
        }

        public DelegateCommand FilterCommand { get; private set; }

        /// <summary>
        /// The status shown ("completed", "voided", "refunded"...); null shows every status.
        /// </summary>
        public string StatusFilter
        {
            get { return _statusFilter; }
            set
            {
                _statusFilter = value;
                OnPropertyChanged("StatusFilter");
                ApplyFilters();
            }
        }

        /// <summary>
        /// The first and last day shown (local dates); null leaves that end open.
        /// </summary>
        public void SetDateRange(DateTime? fromDate, DateTime? toDate)
        {
            _fromDate = fromDate.HasValue ? fromDate.Value.Date : null;
            _toDate = toDate.HasValue ? toDate.Value.Date : null;
            OnPropertyChanged("FromDate");
            OnPropertyChanged("ToDate");
            ApplyFilters();
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await ReloadAsync();
        }

        public async System.Threading.Tasks.Task ReloadAsync()
        {
            var orders = await LocalStore.GetAllAsync<Order>();
            _allOrders = orders.Where(o => o.Status != Order.OpenStatus && o.Status != Order.SavedStatus).OrderByDescending(o => o.CreatedDate).ToList();
            ApplyFilters();
        }

        private void ApplyFilters()
        {
            IEnumerable<Order> orders = _allOrders;

            if (!string.IsNullOrEmpty(_statusFilter))
                orders = orders.Where(o => o.Status == _statusFilter);

            if (_fromDate.HasValue)
                orders = orders.Where(o => o.CreatedDate.ToLocalTime().Date >= _fromDate.Value);

            if (_toDate.HasValue)
                orders = orders.Where(o => o.CreatedDate.ToLocalTime().Date <= _toDate.Value);

            var shown = orders.ToList();

            _groupItems = shown.GroupBy(o => o.CreatedDate.ToLocalTime().Date)
                .Select(o => new OrderGroup(o.Key.ToString("D"), o.ToList()))
                .ToList();
            OnPropertyChanged("GroupItems");

            this.SourceItems = shown;

            // The search typed stays applied when the orders are read again.
            if (!string.IsNullOrWhiteSpace(_searchText))
                Filter(_searchText, null);
        }

        public override void Filter(string filterText, object filterScope)
        {
            _searchText = filterText;
            base.Filter(filterText, filterScope);
        }

        /// <summary>
        /// The shown orders by the day they were taken, newest day first.
        /// </summary>
        public System.Collections.IEnumerable GroupItems
        {
            get { return _groupItems; }
        }

        /// <summary>
        /// Opens a filter of the list as a dialog, as its view is set to show: the status filter,
        /// from it the date filter, and from that the date range form.
        /// </summary>
        private void ShowFilter(Type viewModelType, DialogButton buttons)
        {
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(viewModelType, new NavigationParameter(this)), new DialogOptions(buttons), async result =>
            {
                var status = result.ViewModel as OrderListFilterViewModel;
                var date = result.ViewModel as OrderListDateFilterViewModel;
                var range = result.ViewModel as OrderListFilterFormViewModel;

                if (status != null && status.DateChosen)
                    ShowFilter(typeof(OrderListDateFilterViewModel), DialogButton.Cancel);
                else if (date != null && date.RangeChosen)
                    ShowFilter(typeof(OrderListFilterFormViewModel), DialogButton.Save | DialogButton.Cancel);
                else if (range != null && result.Button == DialogButton.Save && !await range.Applied)
                    this.MessagePresenter.Show("The end date is before the start date.", "Date Range");
            });
        }

        protected override string GetFilterText(Order item)
        {
            return item.OrderNumber + " " + item.Note + " " + item.ReceiptEmail;
        }

        protected override void OnSelectedItemChanged(Order order)
        {
            if (order == null)
                return;

            this.SelectedItem = null;
            this.NavigationService.Navigate(new NavigationTarget(typeof(OrderListDetailViewModel), new NavigationParameter(order)));
        }
    }
}
