namespace cyleTec.ViewModels
{
    /// <summary>
    /// The approval of a card payment: amount, reader and the reader's reference; Done closes it.
    /// </summary>
    public class ISellerPaySuccesfullViewModel : CardPaymentFormViewModelBase
    {
        public ISellerPaySuccesfullViewModel()
        {
            this.Title = "Payment Approved";
        }

        protected override string GetMessage()
        {
            return this.Session != null && this.Session.Reference != null ? "Approved, reference " + this.Session.Reference : "Approved";
        }

        protected override bool OnSave(Models.CardPaymentInfo item)
        {
            return true;
        }
    }
}
