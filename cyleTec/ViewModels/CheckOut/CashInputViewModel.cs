using cyleTec.Models;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels.CheckOut
{
    /// <summary>
    /// A cash payment: the amount tendered (what is due, to start with); more than is due is
    /// given back as change.
    /// </summary>
    [FormMetadata(typeof(AmountInput))]
    public class CashInputViewModel : PaymentInputViewModelBase<AmountInput>
    {
        public CashInputViewModel()
        {
            this.Title = "Cash";
        }

        protected override AmountInput CreateItem()
        {
            return new AmountInput { Amount = this.RemainingAmount };
        }

        protected override bool OnSave(AmountInput item)
        {
            return TakePayment(item.Amount, null);
        }
    }
}
