using System;
using System.Threading.Tasks;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels.CheckOut;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A card payment on a card reader as it goes through its screens: the payment asked for, the
    /// reader, the amount, the reader's result and the payment taken.
    /// </summary>
    public class CardPaymentSession
    {
        public CardPaymentSession(PaymentRequest request, decimal amount)
        {
            this.Request = request;
            this.Amount = amount;
        }

        public PaymentRequest Request { get; private set; }

        public decimal Amount { get; private set; }

        public HardwareDevice Reader { get; set; }

        public TransactionResult Result { get; set; }

        public Payment Payment { get; set; }

        private DateTime _shown;

        /// <summary>
        /// Opens a screen of the payment (each is a dialog) over the payment screen. The dialog
        /// presenter takes no second dialog within 0.7 s of the last, so a screen that follows
        /// another one at once (a reader that answers at once) waits for that time. The positive button
        /// reads what the screen does (Start, Try again, Done), else Save.
        /// </summary>
        public async Task ShowAsync(Type viewModelType, DialogButton buttons, string positiveButtonText = null)
        {
            await WaitToShowAsync();
            _shown = DateTime.Now;

            var options = new DialogOptions(buttons);
            if (positiveButtonText != null)
                options.PositiveButtonText = positiveButtonText;

            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this.Request != null ? this.Request.Transaction : null);
            presenter.Show(new NavigationTarget(viewModelType, new NavigationParameter(this)), options);
        }

        /// <summary>
        /// Takes the approved payment into the transaction of the payment asked for.
        /// </summary>
        public void TakePayment()
        {
            var request = this.Request;
            if (request != null && request.Transaction != null && request.PaymentType != null)
                this.Payment = request.Transaction.AddPayment(request.PaymentType, this.Amount, this.Reference, null, this.Reader != null ? this.Reader.Name : null);
        }

        /// <summary>
        /// Completes once the next screen of the payment can be shown.
        /// </summary>
        public Task WaitToShowAsync()
        {
            double wait = 750 - (DateTime.Now - _shown).TotalMilliseconds;
            return wait > 0 ? Task.Delay((int)wait) : Task.CompletedTask;
        }

        /// <summary>
        /// The reader's reference of the transaction (a Jalrania reader's: its approval code).
        /// </summary>
        public string Reference
        {
            get
            {
                var data = this.Result != null ? this.Result.TransactionData : null;
                var jalrania = this.Result != null ? this.Result.JalraniaTransactionResult : null;
                // the data reads a missing reference as empty
                if (data != null && !string.IsNullOrEmpty(data.TransactionRef))
                    return data.TransactionRef;
                if (data != null && !string.IsNullOrEmpty(data.TransactionNum))
                    return data.TransactionNum;
                return jalrania != null ? jalrania.ApprovalCode : null;
            }
        }

        public string ErrorMessage
        {
            get
            {
                if (this.Result == null)
                    return null;

                if (!string.IsNullOrEmpty(this.Result.ErrorMessage))
                    return this.Result.ErrorMessage;

                if (this.Result.Exception != null)
                    return this.Result.Exception.Message;

                // the reader's provider tells why it declined
                if (this.Result.ResultData != null && this.Result.ResultData.ContainsKey("transaction_message"))
                    return this.Result.ResultData["transaction_message"];

                // the reader's service refused before the card was read
                if (this.Result.Status == TransactionStatus.InitializationFailed)
                    return "The card reader's payment service is not initialized.";
                if (this.Result.Status == TransactionStatus.FailedVerifyFgsPin || this.Result.Status == TransactionStatus.VerifyError)
                    return "The staff PIN for card payments was not verified.";

                // a reader's service does not call a reader that is not connected
                if (this.Reader != null && !this.Reader.ToPeripheralDevice().IsConnected)
                    return "The card reader is not connected.";

                return "The card payment was declined.";
            }
        }
    }
}
