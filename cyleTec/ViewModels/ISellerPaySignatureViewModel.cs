using System;
using System.Threading.Tasks;
using cyleTec.Data;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The customer's signature for a card payment whose reader asks for it (opened with the
    /// CardPaymentSession): it goes to the reader, which then approves the payment; the payment is
    /// taken with the signature kept, and the approval is shown (or why the reader declined).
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

            var ignored = SendSignatureAsync(item.Signature);
            return true;
        }

        private async Task SendSignatureAsync(byte[] signature)
        {
            var reader = _session.Reader;
            var service = ISellerPayDialogViewModel.GetReaderService(reader);
            var data = new TransactionData { JalraniaTransactionSignature = Convert.ToBase64String(signature) };
            try
            {
                _session.Result = await service.StartTransaction(reader.ToPeripheralDevice(), "signature", data);
            }
            catch (Exception ex)
            {
                _session.Result = new TransactionResult { Success = false, Exception = ex };
            }

            if (!_session.Result.Success)
            {
                await _session.ShowAsync(typeof(CyleTecPayFailedViewModel), DialogButton.Save | DialogButton.Cancel, ISellerPayDialogViewModel.GetButtonText(typeof(CyleTecPayFailedViewModel)));
                return;
            }

            _session.TakePayment();
            if (_session.Payment != null)
            {
                _session.Payment.Signature = signature;
                await LocalStore.SaveAsync(_session.Payment);
            }

            await _session.ShowAsync(typeof(ISellerPaySuccesfullViewModel), DialogButton.Save, ISellerPayDialogViewModel.GetButtonText(typeof(ISellerPaySuccesfullViewModel)));
        }
    }
}
