using cyleTec.Data;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Voids a card payment on the reader that took it (opened with a CardPaymentSession holding
    /// the payment and the reader). A voided payment is removed; the dialog then closes.
    /// </summary>
    public class ISellerVoidDialogViewModel : ISellerPayDialogViewModel
    {
        public ISellerVoidDialogViewModel()
        {
            this.Title = "Void Card Payment";
        }

        protected override string Command
        {
            get { return TransactionType.Void; }
        }

        protected override TransactionData CreateTransactionData()
        {
            var data = base.CreateTransactionData();
            if (this.Session.Payment != null)
            {
                data.TransactionRef = this.Session.Payment.Reference;
                // a Jalrania reader voids the payment of its approval code (the payment's reference)
                data.JalraniaTransactionResult = SimpleJson.SerializeObject(new JalraniaTransactionResult
                {
                    ApprovalCode = this.Session.Payment.Reference,
                    Amount = this.Session.Payment.Amount.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    TransactionType = data.JalraniaTransactionType,
                    VerificationMode = data.JalraniaVerificationMode
                });
            }

            return data;
        }

        protected override async void OnCompleted(TransactionResult result)
        {
            if (result != null && result.Success)
            {
                if (this.Session.Payment != null)
                    await LocalStore.DeleteAsync(this.Session.Payment);

                this.StatusText = "The card payment is voided.";

                // The screen is a dialog: it closes through its presenter.
                ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>().Dismiss();
                return;
            }

            this.StatusText = this.Session.ErrorMessage;
            this.MessagePresenter.Show(this.Session.ErrorMessage, this.Title);
        }
    }
}
