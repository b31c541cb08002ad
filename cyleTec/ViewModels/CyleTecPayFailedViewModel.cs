namespace cyleTec.ViewModels
{
    /// <summary>
    /// A declined or failed card payment: why; "Try again" runs it on the reader again.
    /// </summary>
    public class CyleTecPayFailedViewModel : CardPaymentFormViewModelBase
    {
        public CyleTecPayFailedViewModel()
        {
            this.Title = "Payment Failed";
        }

        protected override string GetMessage()
        {
            return this.Session != null ? this.Session.ErrorMessage : null;
        }

        protected override bool OnSave(Models.CardPaymentInfo item)
        {
            if (this.Session != null)
                GoTo(typeof(ISellerPayDialogViewModel));

            return true;
        }
    }
}
