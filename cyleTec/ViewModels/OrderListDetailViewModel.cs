using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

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
        private OrderListViewModel _orderList;
        private bool _isDataLoaded;

        public OrderListDetailViewModel()
        {
            this.Title = "Order";
            this.OrderViewModel = new OrderViewModel();
            this.OrderViewModel.PropertyChanged += OnOrderViewModelPropertyChanged;

            this.NoteCommand = new DelegateCommand(o => ShowDialog(typeof(NoteInputViewModel), DialogButton.Save | DialogButton.Cancel));
            this.RefundCommand = new DelegateCommand(o => ShowDialog(typeof(RefundModeViewModel), DialogButton.Cancel));
            this.VoidCommand = new DelegateCommand(o => ShowDialog(typeof(VoidViewModel), DialogButton.Save | DialogButton.Cancel));
            this.FulfillCommand = new DelegateCommand(o => ShowDialog(typeof(FulfillViewModel), DialogButton.Save | DialogButton.Cancel));
            this.EditOrderCommand = new DelegateCommand(ExecuteEditOrder);
            this.ReceiptCommand = new DelegateCommand(ExecuteReceipt);
        }

        /// <summary>
        /// The detail over the given order view model: the payment status prints the sale's receipt through it.
        /// </summary>
        internal OrderListDetailViewModel(OrderViewModel orderViewModel)
            : this()
        {
            this.OrderViewModel = orderViewModel;
        }

        public DelegateCommand ReceiptCommand { get; private set; }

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
            _orderList = parameter != null ? parameter.Sender as OrderListViewModel : null;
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
            if (_order.Status != Order.CompletedStatus)
                this.Title += " (" + _order.Status + ")";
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

        /// <summary>
        /// Opens a change of the order (note, refund, void, fulfilment) as a dialog over the detail, as
        /// its view is set to show; the detail shows the order again once the change is made.
        /// </summary>
        private void ShowDialog(System.Type viewModelType, DialogButton buttons)
        {
            if (this.OrderViewModel.Order == null)
                return;

            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(viewModelType, new NavigationParameter(this.OrderViewModel)), new DialogOptions(buttons), OnDialogClosed);
        }

        private async void OnDialogClosed(DialogResult result)
        {
            // The refund mode picked opens its own screen.
            var mode = result.ViewModel as RefundModeViewModel;
            if (mode != null)
            {
                if (mode.Chosen != null)
                    ShowDialog(mode.Chosen, DialogButton.Save | DialogButton.Cancel);
                return;
            }

            if (result.Button != DialogButton.Save)
                return;

            // The dialog is gone by now: what the user is told shows over the detail.
            bool changed = false;
            if (result.ViewModel is RefundViewModel && !(changed = await ((RefundViewModel)result.ViewModel).RefundChosenAsync()))
                this.MessagePresenter.Show(RefundViewModel.NothingChosen, "Refund");
            else if (result.ViewModel is FulfillViewModel && !(changed = await ((FulfillViewModel)result.ViewModel).FulfillChosenAsync()))
                this.MessagePresenter.Show(FulfillViewModel.NothingChosen, "Fulfill");
            else if (result.ViewModel is VoidViewModel && !(changed = await ((VoidViewModel)result.ViewModel).Voided))
                this.MessagePresenter.Show("Enter the reason.", "Void");
            else if (result.ViewModel is VoidViewModel && (changed = await VoidCardPaymentsAsync()))
                await new ApplicationServices.OrderService().VoidAsync(this.OrderViewModel.Order, ((VoidViewModel)result.ViewModel).Reason);

            if (changed)
                Refresh();

            // The order list shows the change (a refund order, a status) when the user goes back.
            if (changed && _orderList != null)
                await _orderList.ReloadAsync();
        }

        /// <summary>
        /// A voided order's payments taken on a card reader are voided on the reader first: each
        /// opens the card void dialog with the card reader that took it, one after the other. False
        /// once one is not voided (the reader refused it): the order is then left as it was.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> VoidCardPaymentsAsync()
        {
            var order = this.OrderViewModel.Order;
            var cardTypes = (await LocalStore.GetAllAsync<PaymentType>()).Where(o => o.Kind == PaymentType.IntegratedCardKind).Select(o => o.Id).ToList();
            var payments = (await LocalStore.GetAllAsync<Payment>()).Where(o => o.OrderId == order.Id && cardTypes.Contains(o.PaymentTypeId)).ToList();
            var readers = (await HardwareSettings.LoadAsync()).Devices.Where(o => o.Kind == "card_reader").ToList();

            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            foreach (var payment in payments)
            {
                // a payment that names no reader of the settings (taken before readers were kept) goes to the first
                var session = new CardPaymentSession(null, payment.Amount) { Payment = payment, Reader = readers.FirstOrDefault(o => o.Name == payment.Reader) ?? readers.FirstOrDefault() };
                var closed = new System.Threading.Tasks.TaskCompletionSource<bool>();

                // the void's form is gone first, and the presenter takes no dialog within 0.7 s of the last (the void before)
                await System.Threading.Tasks.Task.Delay(payments.IndexOf(payment) == 0 ? 1 : 750);
                presenter.SetOwner(this);
                presenter.Show(new NavigationTarget(typeof(ISellerVoidDialogViewModel), new NavigationParameter(session)), new DialogOptions(DialogButton.Cancel),
                    o => closed.TrySetResult(session.Result != null && session.Result.Success));
                if (!await closed.Task)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Prints the order's receipt again on the register's printer or Star mPOP (a connected one first): the number and date,
        /// the lines and the totals with the order's charges, a row a line, as wide as the printer's paper.
        /// </summary>
        private async void ExecuteReceipt(object parameter)
        {
            var order = this.OrderViewModel.Order;
            if (order == null)
                return;

            var printerService = ServiceProvider.GetService<IPrinterService>();
            var printer = (await HardwareSettings.LoadAsync()).GetPrinter();

            if (printerService == null || printer == null)
            {
                this.MessagePresenter.Show("No printer is set up. Add one in the hardware settings.", "Print Receipt");
                return;
            }

            var device = printer.ToPeripheralDevice();
            int rowWidth = device.PaperSize == PaperSize.TWO_INCH ? 32 : 48;

            // The printer's text carries no line feed: each row ends with one.
            System.Action<string, decimal> row = (caption, amount) =>
            {
                printerService.PrintText(device, caption, amount.ToString("N2"), rowWidth);
                printerService.PrintEnter(device);
            };

            printerService.PrintText(device, "Order " + order.OrderNumber);
            printerService.PrintEnter(device);
            printerService.PrintText(device, order.CreatedDate.ToLocalTime().ToString("g"));
            printerService.PrintEnter(device);
            printerService.PrintLine(device);
            printerService.PrintEnter(device);

            foreach (var line in this.OrderViewModel.Items)
                row(string.Format("{0:0.##} x {1}", line.Quantity, line.Title), line.DisplayPrice);

            printerService.PrintLine(device);
            printerService.PrintEnter(device);
            row("Subtotal", order.SubTotal);
            if (order.TotalDiscountAmount != 0)
                row(this.OrderViewModel.DiscountText, -order.TotalDiscountAmount);
            if (order.PromotionAmount != 0)
                row("Promotion", -order.PromotionAmount);
            row(this.OrderViewModel.TaxText, order.TotalTaxAmount);
            foreach (var property in order.Properties)
                row(property.Name, property.Amount);
            row("Total", order.TotalAmount);
            printerService.FeedAndCutPaper(device);
        }

        /// <summary>
        /// Makes this order the current sale in edit mode and opens the cart.
        /// </summary>
        private void ExecuteEditOrder(object parameter)
        {
            if (this.OrderViewModel.Order == null || this.OrderViewModel.Order.Status != Order.CompletedStatus)
                return;

            Container.Current.Resolve<OrderViewModel>().EditOrder(this.OrderViewModel.Order);

            // The cart is the phone cart, a dialog (it closes itself on the order's ClosePhoneCart).
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(typeof(ExpressCartViewModel)));
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
                this.OrderViewModel.PropertyChanged -= OnOrderViewModelPropertyChanged;

            base.Dispose(isDisposing);
        }
    }
}
