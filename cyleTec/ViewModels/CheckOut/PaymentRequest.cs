using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels.CheckOut
{
    /// <summary>
    /// What the payment screens pass on: the transaction taking the payment, and the payment
    /// group or the payment type chosen so far.
    /// </summary>
    public class PaymentRequest
    {
        public PaymentRequest(TransactionViewModel transaction, string group, PaymentType paymentType)
        {
            this.Transaction = transaction;
            this.Group = group;
            this.PaymentType = paymentType;
        }

        public TransactionViewModel Transaction { get; private set; }

        public string Group { get; private set; }

        public PaymentType PaymentType { get; private set; }
    }
}
