using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the on-account confirmation (OnAccountSignatureFragment) to
    /// OnAccountSignatureViewModel: the payment's description, the sign button and done.
    /// </summary>
    public class OnAccountSignatureBindingProvider : BindingProvider
    {
        public OnAccountSignatureBindingProvider()
        {
            AddBinding("TitleLabel", BindableProperties.TextProperty, "Description");
            AddBinding("AddSignatureButton", BindableProperties.CommandProperty, "SignCommand");
            AddBinding("DoneButton", BindableProperties.CommandProperty, "DoneCommand");
        }
    }
}
