using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels.CheckOut
{
    /// <summary>
    /// A payment of another type (voucher, transfer...): the amount and a reference; the view
    /// puts InputCaption on the reference field.
    /// </summary>
    [FormMetadata(typeof(CustomPaymentInput))]
    public class CustomPaymentInputViewModel : PaymentInputViewModelBase<CustomPaymentInput>
    {
        private string _inputCaption = "Reference";

        public CustomPaymentInputViewModel()
        {
            this.Title = "Payment";
        }

        public string InputCaption
        {
            get { return _inputCaption; }
            private set
            {
                _inputCaption = value;
                OnPropertyChanged("InputCaption");
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (this.PaymentType != null)
                this.InputCaption = this.PaymentType.Name + " reference";
        }

        protected override CustomPaymentInput CreateItem()
        {
            return new CustomPaymentInput { Amount = this.RemainingAmount };
        }

        protected override bool OnSave(CustomPaymentInput item)
        {
            return TakePayment(item.Amount, item.Input);
        }
    }
}
