using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels.CheckOut
{
    /// <summary>
    /// The other payment types of a group the store accepts; picking one opens its input.
    /// </summary>
    public class CustomPaymentTypeListViewModel : PaymentTypeListViewModel
    {
        public CustomPaymentTypeListViewModel()
        {
        }

        protected override bool Includes(PaymentType paymentType)
        {
            return paymentType.Kind == PaymentType.CustomKind && base.Includes(paymentType);
        }
    }
}
