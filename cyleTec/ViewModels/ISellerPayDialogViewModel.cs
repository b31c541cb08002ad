using System;
using cyleTec.Converters;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Runs a card payment on the chosen reader (opened with the CardPaymentSession) and shows its
    /// progress; it cannot be dismissed while the reader works. An approved payment is taken (a
    /// signature is asked for when the card needs one); a declined one shows why; an unconfirmed
    /// one is checked again.
    /// </summary>
    public class ISellerPayDialogViewModel : ViewModelBase
    {
        private string _statusText;
        private bool _isBusy;

        public ISellerPayDialogViewModel()
        {
            this.Title = "Card Payment";
            this.CancelCommand = new DelegateCommand(ExecuteCancel, o => !_isBusy);
        }

        public DelegateCommand CancelCommand { get; private set; }

        protected CardPaymentSession Session { get; private set; }

        public string StatusText
        {
            get { return _statusText; }
            protected set
            {
                _statusText = value;
                OnPropertyChanged("StatusText");
            }
        }

        public string AmountText
        {
            get { return this.Session != null ? new CurrencyFormatConverter().Convert(this.Session.Amount, false) : null; }
        }

        protected bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                _isBusy = value;
                this.CancelCommand.RaiseCanExecuteChanged();
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.Session = parameter != null ? parameter.Data as CardPaymentSession : null;
            OnPropertyChanged("AmountText");
            RunAsync();
        }

        protected virtual string Command
        {
            get { return TransactionType.Payment; }
        }

        /// <summary>
        /// The amount, and for a Jalrania reader the kind of card transaction and how the card holder
        /// confirms it (a credit payment confirmed by signature).
        /// </summary>
        protected virtual TransactionData CreateTransactionData()
        {
            var data = new TransactionData();
            data.Amount = this.Session.Amount;
            data.JalraniaTransactionType = "credit";
            data.JalraniaVerificationMode = "signature";
            return data;
        }

        /// <summary>
        /// The card reader service of the reader's model: the peripheral services pick a reader's
        /// adapter by the model its name starts with, so a CP100 (CP100S) reader pays through the
        /// Jalrania service, an ST100 or MP200 reader through the DaltaTia service, any other reader
        /// through the generic one.
        /// </summary>
        internal static ICardReaderService GetReaderService(cyleTec.DomainModels.HardwareDevice reader)
        {
            string name = reader != null && reader.Name != null ? reader.Name : string.Empty;

            if (name.StartsWith("CP100"))
                return ServiceProvider.GetService<Intersoft.Crosslight.Services.Payment.IJalraniaCardReaderService>();

            if (name.StartsWith("ST100") || name.StartsWith("MP200"))
                return ServiceProvider.GetService<Intersoft.Crosslight.Services.Payment.IDaltaTiaCardReaderService>();

            return ServiceProvider.GetService<ICardReaderService>();
        }

        private async void RunAsync()
        {
            var service = GetReaderService(this.Session != null ? this.Session.Reader : null);

            if (this.Session == null || this.Session.Reader == null || service == null)
            {
                this.StatusText = "No card reader is available.";
                return;
            }

            this.IsBusy = true;
            this.StatusText = "Processing on " + this.Session.Reader.Name;

            try
            {
                // a reader connects when it is added: after a restart it connects before its first payment or void
                var device = this.Session.Reader.ToPeripheralDevice();
                var peripherals = ServiceProvider.GetService<IPeripheralService>();
                if (!device.IsConnected && peripherals != null)
                    await peripherals.ConnectAsync(device);

                this.Session.Result = await service.StartTransaction(device, this.Command, CreateTransactionData());
            }
            catch (Exception ex)
            {
                this.Session.Result = new TransactionResult { Success = false, Exception = ex };
            }
            finally
            {
                this.IsBusy = false;
            }

            OnCompleted(this.Session.Result);
        }

        protected virtual void OnCompleted(TransactionResult result)
        {
            if (result != null && result.Success)
            {
                // a reader that asks for the signature approves the payment once it has it
                bool needsSignature = result.TransactionData != null && result.TransactionData.GetRequireSignature();
                if (!needsSignature)
                    this.Session.TakePayment();

                GoTo(needsSignature ? typeof(ISellerPaySignatureViewModel) : typeof(ISellerPaySuccesfullViewModel));
            }
            else if (result != null && result.IsNetworkAvailable == false)
            {
                GoTo(typeof(CyleTecPayProcessingViewModel));
            }
            else
            {
                GoTo(typeof(CyleTecPayFailedViewModel));
            }
        }

        /// <summary>
        /// Closes this dialog and opens the screen of the outcome (a form: its positive button goes on).
        /// </summary>
        protected async void GoTo(Type viewModelType)
        {
            await this.Session.WaitToShowAsync();
            Dismiss();
            await this.Session.ShowAsync(viewModelType, DialogButton.Save | DialogButton.Cancel, GetButtonText(viewModelType));
        }

        /// <summary>
        /// What the positive button of a payment screen does: the failure's tries the reader again, the
        /// approval's closes it.
        /// </summary>
        internal static string GetButtonText(Type viewModelType)
        {
            if (viewModelType == typeof(CyleTecPayFailedViewModel))
                return "Try again";
            if (viewModelType == typeof(ISellerPaySuccesfullViewModel))
                return "Done";
            return null;
        }

        private void ExecuteCancel(object parameter)
        {
            Dismiss();
        }

        /// <summary>
        /// This screen is a dialog: it closes through its presenter.
        /// </summary>
        private void Dismiss()
        {
            ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>().Dismiss();
        }
    }
}
