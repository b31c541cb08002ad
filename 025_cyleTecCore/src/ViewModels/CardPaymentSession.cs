using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels.CheckOut;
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

        /// <summary>
        /// The reader's reference of the transaction.
        /// </summary>
        public string Reference
        {
            get
            {
                var data = this.Result != null ? this.Result.TransactionData : null;
                return data != null ? (data.TransactionRef ?? data.TransactionNum) : null;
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

                return this.Result.Exception != null ? this.Result.Exception.Message : "The card payment was declined.";
            }
        }
    }
}
