using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the buttons of the open shift form (OpenShiftFragment) to the form's save and cancel
    /// commands; the fields come from the form metadata.
    /// </summary>
    public class OpenShiftBindingProvider : BindingProvider
    {
        public OpenShiftBindingProvider()
        {
            AddBinding("SaveButton", BindableProperties.CommandProperty, "SaveCommand");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
        }
    }
}
