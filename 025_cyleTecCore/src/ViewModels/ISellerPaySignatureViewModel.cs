using cyleTec.Data;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The customer's signature for an approved card payment (opened with the CardPaymentSession);
    /// it is kept with the payment, then the approval is shown.
    /// </summary>
    [FormMetadata(typeof(SignatureInput))]
    public class ISellerPaySignatureViewModel : AppFormViewModelBase<SignatureInput>
    {
        private CardPaymentSession _session;

        public ISellerPaySignatureViewModel()
        {
            this.Title = "Signature";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            _session = parameter != null ? parameter.Data as CardPaymentSession : null;
        }

        protected override bool OnSave(SignatureInput item)
        {
            if (item.Signature == null || item.Signature.Length == 0)
            {
                this.MessagePresenter.Show("The customer has to sign.", this.Title);
                return false;
            }

            if (_session != null && _session.Payment != null)
            {
                _session.Payment.Signature = item.Signature;
                var ignored = LocalStore.SaveAsync(_session.Payment);
            }

            var shown = _session.ShowAsync(typeof(ISellerPaySuccesfullViewModel), DialogButton.Save);
            return true;
        }
    }
}
