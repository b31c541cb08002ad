using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the fatal error dialog (FatalErrorFragment) to FatalErrorViewModel.
    /// </summary>
    public class FatalErrorBindingProvider : BindingProvider
    {
        public FatalErrorBindingProvider()
        {
            AddBinding("FatalErrorTitle", BindableProperties.TextProperty, "ErrorTitle");
            AddBinding("FatalErrorMessage", BindableProperties.TextProperty, "ErrorMessage");
            AddBinding("FatalErrorDetail", BindableProperties.TextProperty, "ErrorDetail");
            AddBinding("SendInfoButon", BindableProperties.CommandProperty, "SendInfoCommand");
        }
    }
}
