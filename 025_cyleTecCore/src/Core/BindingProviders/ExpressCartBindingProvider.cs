using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the cart (CartFragment) to ExpressCartViewModel: the lines, the promotion bar item
    /// and the close button. The footer values are filled by the view from OrderViewModel.
    /// </summary>
    public class ExpressCartBindingProvider : BindingProvider
    {
        public ExpressCartBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("PromotionButton", BindableProperties.CommandProperty, "PromotionCommand");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "ExitCommand");
        }
    }
}
