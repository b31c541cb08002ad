using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A card payment the reader could not confirm (no network): "Check again" asks the reader to
    /// confirm the transaction by its reference.
    /// </summary>
    public class CyleTecPayProcessingViewModel : CardPaymentFormViewModelBase
    {
        public CyleTecPayProcessingViewModel()
        {
            this.Title = "Confirming Payment";
        }

        protected override string GetMessage()
        {
            return "The payment is not confirmed yet. Check again when the reader is online.";
        }

        protected override bool OnSave(Models.CardPaymentInfo item)
        {
            if (this.Session != null)
                GoTo(typeof(CardPaymentConfirmDialogViewModel));

            return true;
        }
    }
}
