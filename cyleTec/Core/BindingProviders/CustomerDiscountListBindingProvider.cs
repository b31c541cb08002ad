using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the customer discounts (CustomerDiscountListFragment) to
    /// CustomerDiscountListViewModel: each row shows the promotion's name and description.
    /// </summary>
    public class CustomerDiscountListBindingProvider : BindingProvider
    {
        public CustomerDiscountListBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", DetailMemberPath = "Description" }, true);
        }
    }
}
