using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the buttons of the loyalty point form (LoyaltyPointInputFragment) to the form's save and cancel commands; the fields come
    /// from the form metadata.
    /// </summary>
    public class LoyaltyInputBindingProvider : BindingProvider
    {
        public LoyaltyInputBindingProvider()
        {
            AddBinding("SaveButton", BindableProperties.CommandProperty, "SaveCommand");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
        }
    }
}
