using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The result of a completed payment: the order's total, what was paid and the change, with
    /// the payments as the list, and its items by fulfilment state above them; a connected printer
    /// prints its receipt. "New Sale" starts the next order (after a paid edit, the sale open before Edit Order) and goes
    /// back to the products.
    /// </summary>
    public class TransactionStatusViewModel : AppListViewModelBase<Payment>
    {
        private TransactionViewModel _transaction;

        public TransactionStatusViewModel()
        {
            this.Title = "Payment Complete";
            this.NewSaleCommand = new DelegateCommand(ExecuteNewSale);
            this.ShareCommand = new DelegateCommand(ExecuteShare);
        }

        public DelegateCommand NewSaleCommand { get; private set; }

        /// <summary>
        /// Sends the receipt of the order by e-mail: the address is asked for (a dialog).
        /// </summary>
        public DelegateCommand ShareCommand { get; private set; }

        public string OrderNumber { get; private set; }

        public decimal TotalAmount { get; private set; }

        public decimal PaidAmount { get; private set; }

        public decimal ChangeAmount { get; private set; }

        /// <summary>
        /// The order's items grouped by their fulfilment state, for example "Sent to kitchen: 1,
        /// Fulfilled: 2".
        /// </summary>
        public string FulfillmentStatusText { get; private set; }

        private static readonly string[][] FulfillmentGroups =
        {
            new[] { null, "Not sent" },
            new[] { OrderDetail.LaterStatus, "Later" },
            new[] { OrderDetail.FiredStatus, "Sent to kitchen" },
            new[] { OrderDetail.FulfilledStatus, "Fulfilled" },
            new[] { OrderDetail.CancelStatus, "Voided" }
        };

        private static string GetFulfillmentText(Order order)
        {
            var lines = order.Details.Where(o => o.ParentId == null).ToList();
            return string.Join(", ", FulfillmentGroups
                .Select(g => new { Caption = g[1], Quantity = lines.Where(o => (string.IsNullOrEmpty(o.FulfillmentStatus) ? null : o.FulfillmentStatus) == g[0]).Sum(o => o.Quantity) })
                .Where(g => g.Quantity > 0)
                .Select(g => g.Caption + ": " + g.Quantity.ToString("0.##")));
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _transaction = parameter != null ? parameter.Data as TransactionViewModel : null;

            var order = Container.Current.Resolve<OrderViewModel>().Order;
            this.OrderNumber = order.OrderNumber;
            this.TotalAmount = order.TotalAmount;
            this.FulfillmentStatusText = GetFulfillmentText(order);

            if (_transaction != null)
            {
                this.SourceItems = _transaction.Payments.ToList();
                this.PaidAmount = _transaction.PaidAmount;
                this.ChangeAmount = _transaction.ChangeAmount;
            }

            OnPropertyChanged("OrderNumber");
            OnPropertyChanged("FulfillmentStatusText");
            OnPropertyChanged("TotalAmount");
            OnPropertyChanged("PaidAmount");
            OnPropertyChanged("ChangeAmount");

            PrintReceipt();
        }

        /// <summary>
        /// The register's printer (or Star mPOP), when it is connected, prints the sale's receipt.
        /// </summary>
        private async void PrintReceipt()
        {
            var printer = (await HardwareSettings.LoadAsync()).GetPrinter();
            if (printer != null && printer.ToPeripheralDevice().IsConnected)
                new OrderListDetailViewModel(Container.Current.Resolve<OrderViewModel>()).ReceiptCommand.Execute(null);
        }

        protected override string GetFilterText(Payment item)
        {
            return item.Name;
        }

        private void ExecuteShare(object parameter)
        {
            this.DialogPresenter.Show(new NavigationTarget(typeof(EmailInputViewModel)), new DialogOptions(DialogButton.Save | DialogButton.Cancel));
        }

        private void ExecuteNewSale(object parameter)
        {
            // after a paid edit (Edit Order) the sale open before it comes back
            var orderViewModel = Container.Current.Resolve<OrderViewModel>();
            if (orderViewModel.IsInEditOrderMode)
                orderViewModel.RejectEditModeChanges();
            else
                orderViewModel.NewOrder();
            this.NavigationService.Navigate(new NavigationTarget(typeof(DrawerViewModel)));
        }
    }
}
