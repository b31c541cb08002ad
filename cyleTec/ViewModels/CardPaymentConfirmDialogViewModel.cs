using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Asks the reader to confirm an unconfirmed card payment by its reference, then goes on like
    /// a payment.
    /// </summary>
    public class CardPaymentConfirmDialogViewModel : ISellerPayDialogViewModel
    {
        public CardPaymentConfirmDialogViewModel()
        {
            this.Title = "Confirming Payment";
        }

        protected override string Command
        {
            get { return TransactionType.Confirm; }
        }

        protected override TransactionData CreateTransactionData()
        {
            var data = base.CreateTransactionData();
            data.QueryTransactionRef = this.Session.Reference;
            return data;
        }
    }
}
