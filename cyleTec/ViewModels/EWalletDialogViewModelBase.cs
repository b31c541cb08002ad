using System;
using System.Threading.Tasks;
using cyleTec.ApplicationServices;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels.CheckOut;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// An e-wallet payment dialog (opened with a PaymentRequest, or an EWalletRequest with the
    /// customer's phone): it asks the store service for a charge of what is due, shows what the
    /// customer scans ("ProsesBarcodeData"), and checks the charge every few seconds. A paid charge
    /// is taken as the payment; then, or on cancel, the dialog closes ("Close"). A failed charge
    /// shows its reason in the status.
    /// </summary>
    public abstract class EWalletDialogViewModelBase : ViewModelBase
    {
        private readonly string _provider;
        private EWalletCharge _charge;
        private string _statusText;
        private bool _closed;

        protected EWalletDialogViewModelBase(string provider)
        {
            _provider = provider;
            this.Title = provider;
            this.CancelCommand = new DelegateCommand(o => Finish());
        }

        public DelegateCommand CancelCommand { get; private set; }

        public string StatusText
        {
            get { return _statusText; }
            private set
            {
                _statusText = value;
                OnPropertyChanged("StatusText");
            }
        }

        /// <summary>
        /// The link the customer opens (or the page that shows the code).
        /// </summary>
        public string Data
        {
            get { return _charge != null ? (_charge.Url ?? _charge.QrImageUrl) : null; }
        }

        /// <summary>
        /// The picture of the code the customer scans.
        /// </summary>
        public string QrImageUrl
        {
            get { return _charge != null ? _charge.QrImageUrl : null; }
        }

        protected PaymentRequest Request { get; private set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var ewallet = parameter != null ? parameter.Data as EWalletRequest : null;
            this.Request = ewallet != null ? ewallet.Request : (parameter != null ? parameter.Data as PaymentRequest : null);

            StartAsync(ewallet != null ? ewallet.Phone : null);
        }

        private async void StartAsync(string phone)
        {
            var transaction = this.Request != null ? this.Request.Transaction : null;
            var order = Container.Current.Resolve<OrderViewModel>().Order;
            decimal amount = transaction != null ? transaction.RemainingAmount : order.TotalAmount;

            try
            {
                this.StatusText = "Creating the payment";
                // The charge names the order by its number, which the order keeps when it completes.
                TransactionViewModel.NumberOrder(order);
                _charge = await new EWalletService().ChargeAsync(_provider, order.Id, order.OrderNumber, amount, phone);

                if (_charge == null || string.IsNullOrEmpty(_charge.Reference))
                    throw new InvalidOperationException("The payment could not be created.");

                OnPropertyChanged("Data");
                OnPropertyChanged("QrImageUrl");
                OnPropertyChanged("ProsesBarcodeData");
                this.StatusText = "Waiting for the customer";

                while (!_closed)
                {
                    await Task.Delay(3000);
                    if (_closed)
                        return;

                    var state = await new EWalletService().GetStatusAsync(_provider, _charge.Reference);

                    if (state != null && state.Status == EWalletCharge.PaidStatus)
                    {
                        if (transaction != null && this.Request.PaymentType != null)
                            transaction.AddPayment(this.Request.PaymentType, amount, _charge.Reference);

                        Finish();
                        return;
                    }

                    if (state != null && state.Status == EWalletCharge.FailedStatus)
                        throw new InvalidOperationException(state.Message ?? "The payment failed.");
                }
            }
            catch (Exception ex)
            {
                if (_closed)
                    return;

                // The dialog stays with the reason shown until the cashier cancels it.
                this.StatusText = ex.Message;
            }
        }

        private void Finish()
        {
            if (_closed)
                return;

            _closed = true;
            OnPropertyChanged("Close");
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
                _closed = true;

            base.Dispose(isDisposing);
        }
    }
}
