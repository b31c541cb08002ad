using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the e-wallet dialogs (PosYapDialogFragment, PosGopayDialogFragment,
    /// PosOvoDialogFragment): the QR picture, the state text and the cancel button.
    /// </summary>
    public class PosYapDialogBindingProvider : BindingProvider
    {
        public PosYapDialogBindingProvider()
        {
            AddBinding("image", BindableProperties.ImageSourceProperty, "QrImageUrl");
            AddBinding("status", BindableProperties.TextProperty, "StatusText");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
        }
    }
}
