using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels.CheckOut
{
    /// <summary>
    /// The debit cards of a group the store accepts; picking one opens its input.
    /// </summary>
    public class DebitCardListViewModel : PaymentTypeListViewModel
    {
        public DebitCardListViewModel()
        {
        }

        protected override bool Includes(PaymentType paymentType)
        {
            return paymentType.Kind == PaymentType.DebitCardKind && base.Includes(paymentType);
        }
    }
}
