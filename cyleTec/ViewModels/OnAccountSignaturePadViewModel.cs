using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The signature pad for a payment on account (opened with the Payment); the signature is kept
    /// with the payment.
    /// </summary>
    [FormMetadata(typeof(SignatureInput))]
    public class OnAccountSignaturePadViewModel : AppFormViewModelBase<SignatureInput>
    {
        private Payment _payment;

        public OnAccountSignaturePadViewModel()
        {
            this.Title = "Signature";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _payment = parameter != null ? parameter.Data as Payment : null;
            this.Item = new SignatureInput { Signature = _payment != null ? _payment.Signature : null };
        }

        protected override bool OnSave(SignatureInput item)
        {
            if (item.Signature == null || item.Signature.Length == 0)
            {
                this.MessagePresenter.Show("The customer has to sign.", this.Title);
                return false;
            }

            // The payment is taken (and stored with the order) once signed.
            if (_payment != null)
                _payment.Signature = item.Signature;

            return true;
        }
    }
}
