using System.Linq;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The detail of an order taken before (opened with the Order): its lines and totals in an
    /// order view model of its own, the note, the refund, void and fulfilment of the order, and
    /// editing it as the current order. The view builds its footer on "GenerateLayout" and fills
    /// it on "RefreshBinding".
    /// </summary>
    public class OrderListDetailViewModel : AppListViewModelBase<OrderDetailItem>
    {
        private Order _order;
        private bool _isDataLoaded;

        public OrderListDetailViewModel()
        {
            this.Title = "Order";
            this.OrderViewModel = new OrderViewModel();
            this.OrderViewModel.PropertyChanged += OnOrderViewModelPropertyChanged;

            this.NoteCommand = new DelegateCommand(o => Open(typeof(NoteInputViewModel)));
            this.RefundCommand = new DelegateCommand(o => Open(typeof(RefundModeViewModel)));
            this.VoidCommand = new DelegateCommand(o => Open(typeof(VoidViewModel)));
            this.FulfillCommand = new DelegateCommand(o => Open(typeof(FulfillViewModel)));
            this.EditOrderCommand = new DelegateCommand(ExecuteEditOrder);
        }

        public DelegateCommand NoteCommand { get; private set; }

        public DelegateCommand RefundCommand { get; private set; }

        public DelegateCommand VoidCommand { get; private set; }

        public DelegateCommand FulfillCommand { get; private set; }

        public DelegateCommand EditOrderCommand { get; private set; }

        /// <summary>
        /// The viewed order, in an order view model of its own (not the current sale).
        /// </summary>
        public OrderViewModel OrderViewModel { get; private set; }

        public IObservableResource Resources
        {
            get
            {
                var service = ServiceProvider.GetService<ILocalizationService>();
                return service != null ? service.GetResource() : null;
            }
        }

        public bool IsDataLoaded
        {
            get { return _isDataLoaded; }
            private set
            {
                _isDataLoaded = value;
                OnPropertyChanged("IsDataLoaded");
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _order = parameter != null ? parameter.Data as Order : null;
            Refresh();
        }

        /// <summary>
        /// Reads the order again from the local database and shows it.
        /// </summary>
        public async void Refresh()
        {
            if (_order == null)
                return;

            this.IsDataLoaded = false;

            await this.OrderViewModel.LoadAsync(_order);

            this.Title = string.IsNullOrEmpty(_order.OrderNumber) ? "Order" : "Order " + _order.OrderNumber;
            this.SourceItems = this.OrderViewModel.Items.Select(o => new OrderDetailItem(o, OrderDetailItem.ItemType)).ToList();

            this.IsDataLoaded = true;
            OnPropertyChanged("GenerateLayout");
            OnPropertyChanged("RefreshBinding");
        }

        private void OnOrderViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "RefreshBinding" && this.IsDataLoaded)
                OnPropertyChanged("RefreshBinding");
        }

        protected override string GetFilterText(OrderDetailItem item)
        {
            return item.OrderDetail != null ? item.OrderDetail.Title : null;
        }

        private void Open(System.Type viewModelType)
        {
            this.NavigationService.Navigate(new NavigationTarget(viewModelType, new NavigationParameter(this.OrderViewModel)), result =>
            {
                if (result != null && result.Action == NavigationResultAction.Done)
                    Refresh();
            });
        }

        /// <summary>
        /// Makes this order the current sale in edit mode and opens the cart.
        /// </summary>
        private void ExecuteEditOrder(object parameter)
        {
            if (this.OrderViewModel.Order == null || this.OrderViewModel.Order.Status != Order.CompletedStatus)
                return;

            Container.Current.Resolve<OrderViewModel>().EditOrder(this.OrderViewModel.Order);
            this.NavigationService.Navigate(new NavigationTarget(typeof(ExpressCartViewModel)));
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
                this.OrderViewModel.PropertyChanged -= OnOrderViewModelPropertyChanged;

            base.Dispose(isDisposing);
        }
    }
}
