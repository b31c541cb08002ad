using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the buttons of the quick customer form (ExpressAddCustomerFragment) to the form's
    /// save and cancel commands; the fields come from the form metadata.
    /// </summary>
    public class AddCustomerBindingProvider : BindingProvider
    {
        public AddCustomerBindingProvider()
        {
            AddBinding("SaveButton", BindableProperties.CommandProperty, "SaveCommand");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
        }
    }
}
