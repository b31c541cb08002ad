using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the register-closed screen (RegisterClosedActivity) to RegisterClosedViewModel: the
    /// button that opens a shift. The store's images are drawn by the view.
    /// </summary>
    public class RegisterClosedBindingProvider : BindingProvider
    {
        public RegisterClosedBindingProvider()
        {
            AddBinding("OpenShiftButton", BindableProperties.CommandProperty, "OpenShiftCommand");
        }
    }
}
