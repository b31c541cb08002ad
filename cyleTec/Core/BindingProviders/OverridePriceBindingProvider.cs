using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the buttons of the price override form (OverridePriceFragment) to the form's save and cancel commands; the fields come
    /// from the form metadata.
    /// </summary>
    public class OverridePriceBindingProvider : BindingProvider
    {
        public OverridePriceBindingProvider()
        {
            AddBinding("SaveButton", BindableProperties.CommandProperty, "SaveCommand");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
        }
    }
}
