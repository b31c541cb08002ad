using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The payment of the current order: the payments taken so far, the amount still due and the
    /// change. A payment that covers what is due completes the order: it is stored (and uploaded
    /// with the next synchronization) and the transaction status is shown. In Update mode (opened
    /// by another transaction, the Sender) the screen closes ("Close") once the order is paid.
    /// </summary>
    public class TransactionViewModel : AppListViewModelBase<Payment>
    {
        private ViewMode _viewMode = ViewMode.New;
        private TransactionViewModel _sender;
        private decimal _paidBefore;

        public TransactionViewModel()
        {
            this.Title = "Payment";
            this.Payments = new ObservableCollection<Payment>();
            this.Items = this.Payments;
            this.DeleteCommand = new DelegateCommand(ExecuteDelete);
            this.NoteCommand = new DelegateCommand(o => ShowDialog(typeof(NoteInputViewModel), this.OrderViewModel, DialogButton.Save | DialogButton.Cancel));
            this.CustomerCommand = new DelegateCommand(o => ShowDialog(typeof(CustomerListViewModel), null, DialogButton.Cancel));
            this.AddCustomerCommand = new DelegateCommand(o => ShowDialog(typeof(AddCustomerViewModel), null, DialogButton.Save | DialogButton.Cancel));
            this.RemoveCustomerCommand = new DelegateCommand(o => this.OrderViewModel.SetCustomer(null));
            this.PromotionCommand = new DelegateCommand(o => ShowDialog(typeof(PromotionListViewModel), null, DialogButton.Save | DialogButton.Cancel));
        }

        public DelegateCommand DeleteCommand { get; private set; }

        public DelegateCommand NoteCommand { get; private set; }

        public DelegateCommand CustomerCommand { get; private set; }

        /// <summary>
        /// Adds a new customer to the order with the full customer form.
        /// </summary>
        public DelegateCommand AddCustomerCommand { get; private set; }

        public DelegateCommand RemoveCustomerCommand { get; private set; }

        public DelegateCommand PromotionCommand { get; private set; }

        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public ObservableCollection<Payment> Payments { get; private set; }

        public ViewMode ViewMode
        {
            get { return _viewMode; }
            private set
            {
                _viewMode = value;
                OnPropertyChanged("ViewMode");
            }
        }

        /// <summary>
        /// The transaction that opened this one (Update mode).
        /// </summary>
        public TransactionViewModel Sender
        {
            get { return _sender; }
            private set
            {
                _sender = value;
                OnPropertyChanged("Sender");
            }
        }

        public decimal TotalAmount
        {
            get { return this.OrderViewModel.Order.TotalAmount; }
        }

        /// <summary>
        /// What is paid: the payments taken here, and an edited order's payments from before.
        /// </summary>
        public decimal PaidAmount
        {
            get { return _paidBefore + this.Payments.Sum(o => o.Amount); }
        }

        /// <summary>
        /// What is still due.
        /// </summary>
        public decimal RemainingAmount
        {
            get { return Math.Max(0, this.TotalAmount - this.PaidAmount); }
        }

        public decimal ChangeAmount
        {
            get { return this.Payments.Sum(o => o.Change); }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.Sender = parameter != null ? parameter.Data as TransactionViewModel : null;
            this.ViewMode = this.Sender != null ? ViewMode.Update : ViewMode.New;
            this.OrderViewModel.Refresh();
            RaiseAmounts();

            // An order opened for changes (Edit Order) was paid before: only the difference is due.
            if (this.OrderViewModel.IsInEditOrderMode)
            {
                var order = this.OrderViewModel.Order;
                _paidBefore = (await LocalStore.GetAllAsync<Payment>()).Where(o => o.OrderId == order.Id).Sum(o => o.Amount);
                RaiseAmounts();

                // Nothing is due after an edit that kept or lowered the total: what was paid over it is given back as
                // change in cash, and the order completes.
                var cash = (await LocalStore.GetAllAsync<PaymentType>()).FirstOrDefault(o => o.Kind == PaymentType.CashKind);
                if (this.RemainingAmount <= 0 && AddPayment(cash, 0, null) == null)
                    Complete();
            }
        }

        /// <summary>
        /// Takes a payment: at most what is due is applied to the order, the rest of what was
        /// tendered is change; a signed payment keeps the signature, a card reader's the reader. Nothing tendered on an edited order paid over its
        /// total gives the difference back (a payment below zero, its change). Returns the payment, or null when
        /// nothing is due.
        /// </summary>
        public Payment AddPayment(PaymentType paymentType, decimal tendered, string reference, byte[] signature = null, string reader = null)
        {
            decimal due = this.TotalAmount - this.PaidAmount;
            if (paymentType == null || tendered < 0 || (tendered > 0 ? due <= 0 : due >= 0))
                return null;

            decimal applied = Math.Min(tendered, due);

            var payment = new Payment();
            payment.Id = Guid.NewGuid();
            payment.OrderId = this.OrderViewModel.Order.Id;
            payment.PaymentTypeId = paymentType.Id;
            payment.Name = paymentType.Name;
            payment.Amount = applied;
            payment.Tendered = tendered;
            payment.Change = tendered - applied;
            payment.Reference = reference;
            payment.Signature = signature;
            payment.Reader = reader;
            payment.CreatedDate = DateTime.UtcNow;

            this.Payments.Add(payment);
            RaiseAmounts();

            // The order is numbered with its first payment, so that a cash sale is recorded with the number.
            var order = this.OrderViewModel.Order;
            NumberOrder(order);

            if (this.RemainingAmount <= 0)
                Complete();

            return payment;
        }

        protected override string GetFilterText(Payment item)
        {
            return item.Name + " " + item.Reference;
        }

        private async void Complete()
        {
            var order = this.OrderViewModel.Order;
            order.Status = Order.CompletedStatus;

            if (this.OrderViewModel.FulfillOrderAutomatically)
            {
                foreach (var line in order.Details.Where(o => o.FulfillmentStatus != OrderDetail.CancelStatus))
                    line.FulfillmentStatus = "fulfilled";
            }

            // The order is the cashier's who took its payment, at the register's outlet (an order started before the
            // sign-in and the outlet's pick has neither).
            var employee = Container.Current.Resolve<AppViewModel>().CurrentEmployee;
            if (order.EmployeeId == null && employee != null)
                order.EmployeeId = employee.Id;
            if (order.OutletId == Guid.Empty)
                order.OutletId = this.OrderViewModel.CommerceAppSettings.OutletId;

            var items = new List<object> { order };
            items.AddRange(order.Details);
            items.AddRange(order.Properties);
            items.AddRange(this.Payments);
            await LocalStore.InsertAsync(items.ToArray());

            // The cash taken for the stored order goes into the drawer of the open shift.
            var cash = (await LocalStore.GetAllAsync<PaymentType>()).Where(o => o.Kind == PaymentType.CashKind).Select(o => o.Id).ToList();
            foreach (var payment in this.Payments.Where(o => cash.Contains(o.PaymentTypeId)))
                await new ApplicationServices.ShiftService().RecordCashSaleAsync(payment.Amount, order.OrderNumber);

            // an edited order's lines and charges removed in the edit are deleted
            if (this.OrderViewModel.IsInEditOrderMode)
            {
                foreach (var line in (await LocalStore.GetAllAsync<OrderDetail>()).Where(o => o.OrderId == order.Id && !order.Details.Any(d => d.Id == o.Id)))
                    await LocalStore.DeleteAsync(line);
                foreach (var property in (await LocalStore.GetAllAsync<OrderProperty>()).Where(o => o.OrderId == order.Id && !order.Properties.Any(p => p.Id == o.Id)))
                    await LocalStore.DeleteAsync(property);
            }
            // a point-of-order device sends the order to its register
            var ignored = ApplicationServices.PointOfOrderService.SendPendingAsync();

            if (this.ViewMode == ViewMode.Update)
            {
                OnPropertyChanged("Close");
                return;
            }

            this.NavigationService.Navigate(new NavigationTarget(typeof(TransactionStatusViewModel), new NavigationParameter(this)));
        }

        /// <summary>
        /// Gives the order its number (the time it was started) when it has none yet.
        /// </summary>
        public static void NumberOrder(Order order)
        {
            if (string.IsNullOrEmpty(order.OrderNumber))
                order.OrderNumber = order.CreatedDate.ToLocalTime().ToString("yyMMddHHmmss");
        }

        private void ExecuteDelete(object parameter)
        {
            var payment = parameter as Payment ?? this.SelectedItem as Payment;
            if (payment == null || this.OrderViewModel.Order.Status == Order.CompletedStatus)
                return;

            this.Payments.Remove(payment);
            RaiseAmounts();
        }

        /// <summary>
        /// Opens the note, customer or promotion screen of the order; each shows as a dialog.
        /// </summary>
        private void ShowDialog(Type viewModelType, object data, DialogButton buttons)
        {
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(viewModelType, new NavigationParameter(data)), new DialogOptions(buttons));
        }

        private void RaiseAmounts()
        {
            OnPropertyChanged("TotalAmount");
            OnPropertyChanged("PaidAmount");
            OnPropertyChanged("RemainingAmount");
            OnPropertyChanged("ChangeAmount");
        }
    }
}
