using System;
using cyleTec.Models;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels.CheckOut
{
    /// <summary>
    /// A card payment taken on a separate terminal: the amount (at most what is due) and the
    /// terminal's approval code.
    /// </summary>
    [FormMetadata(typeof(CardPaymentInput))]
    public class CreditCardInputViewModel : PaymentInputViewModelBase<CardPaymentInput>
    {
        public CreditCardInputViewModel()
        {
            this.Title = "Card";
        }

        protected override CardPaymentInput CreateItem()
        {
            return new CardPaymentInput { Amount = this.RemainingAmount };
        }

        protected override bool OnSave(CardPaymentInput item)
        {
            if (item.Amount > this.RemainingAmount)
            {
                this.MessagePresenter.Show("A card payment cannot be more than what is due.", this.Title);
                return false;
            }

            if (string.IsNullOrWhiteSpace(item.ApprovalCode))
            {
                this.MessagePresenter.Show("Enter the approval code of the card terminal.", this.Title);
                return false;
            }

            return TakePayment(item.Amount, item.ApprovalCode.Trim());
        }
    }
}
