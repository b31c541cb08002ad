using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the card reader dialogs (ISellerPayDialogFragment, ISellerVoidDialogFragment) and the
    /// log filter (FilterLogFragment): the progress text, the amount and the cancel button.
    /// </summary>
    public class ISellerPayDialogBindingProvider : BindingProvider
    {
        public ISellerPayDialogBindingProvider()
        {
            AddBinding("MessageLabel", BindableProperties.TextProperty, "StatusText");
            AddBinding("TitleLabel", BindableProperties.TextProperty, "AmountText");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
        }
    }
}
