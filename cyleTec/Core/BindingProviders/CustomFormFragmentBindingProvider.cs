using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the buttons of the discount and tax forms (DiscountInputFragment, TaxInputFragment) to the form's save and cancel commands; the fields come
    /// from the form metadata.
    /// </summary>
    public class CustomFormFragmentBindingProvider : BindingProvider
    {
        public CustomFormFragmentBindingProvider()
        {
            AddBinding("SaveButton", BindableProperties.CommandProperty, "SaveCommand");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
        }
    }
}
