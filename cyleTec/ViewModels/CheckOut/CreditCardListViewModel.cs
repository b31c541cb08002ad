using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels.CheckOut
{
    /// <summary>
    /// The credit cards the store accepts; picking one opens its input.
    /// </summary>
    public class CreditCardListViewModel : PaymentTypeListViewModel
    {
        public CreditCardListViewModel()
        {
        }

        protected override bool Includes(PaymentType paymentType)
        {
            return paymentType.Kind == PaymentType.CreditCardKind;
        }
    }
}
