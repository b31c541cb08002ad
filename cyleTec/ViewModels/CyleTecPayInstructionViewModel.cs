namespace cyleTec.ViewModels
{
    /// <summary>
    /// Tells the customer to present the card; Start runs the payment on the reader.
    /// </summary>
    public class CyleTecPayInstructionViewModel : CardPaymentFormViewModelBase
    {
        public CyleTecPayInstructionViewModel()
        {
            this.Title = "Card Payment";
        }

        protected override string GetMessage()
        {
            return "Ask the customer to insert, tap or swipe the card on the reader, then start.";
        }

        protected override bool OnSave(Models.CardPaymentInfo item)
        {
            if (this.Session == null)
                return true;

            GoTo(typeof(ISellerPayDialogViewModel));
            return true;
        }
    }
}
