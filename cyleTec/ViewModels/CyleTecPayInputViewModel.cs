using System;
using cyleTec.Models;
using cyleTec.ViewModels.CheckOut;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The amount of a payment on a card reader (opened with a PaymentRequest), at most what is
    /// due; then the reader is chosen.
    /// </summary>
    [FormMetadata(typeof(AmountInput))]
    public class CyleTecPayInputViewModel : AppFormViewModelBase<AmountInput>
    {
        private PaymentRequest _request;

        public CyleTecPayInputViewModel()
        {
            this.Title = "Card Payment";
        }

        private decimal RemainingAmount
        {
            get { return _request != null && _request.Transaction != null ? _request.Transaction.RemainingAmount : Container.Current.Resolve<OrderViewModel>().Order.TotalAmount; }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _request = parameter != null ? parameter.Data as PaymentRequest : null;
            this.Item = new AmountInput { Amount = this.RemainingAmount };
        }

        protected override bool OnSave(AmountInput item)
        {
            if (item.Amount <= 0 || item.Amount > this.RemainingAmount)
            {
                this.MessagePresenter.Show("Enter an amount up to what is due.", this.Title);
                return false;
            }

            var ignored = new CardPaymentSession(_request, item.Amount).ShowAsync(typeof(ISellerPayListViewModel), DialogButton.Cancel);
            return true;
        }
    }
}
