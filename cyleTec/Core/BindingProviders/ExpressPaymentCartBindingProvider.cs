using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the order summary of the payment screen (PaymentFragment) to PaymentCartViewModel.
    /// </summary>
    public class ExpressPaymentCartBindingProvider : BindingProvider
    {
        public ExpressPaymentCartBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
        }
    }
}
