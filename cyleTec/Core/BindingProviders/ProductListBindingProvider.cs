using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the product list (ProductListFragment) to ProductListViewModel: the products, the
    /// search field (filters as typed) and the tap on a product, the bar items (list/grid, clear,
    /// category), and the cart button (items and total; opens the cart).
    /// </summary>
    public class ProductListBindingProvider : BindingProvider
    {
        public ProductListBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("ListButton", BindableProperties.CommandProperty, "ListCommand");
            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
            AddBinding("CategoryButton", BindableProperties.CommandProperty, "CategoryCommand");
            AddBinding("editText", BindableProperties.TextProperty, new BindingDescription("SearchText", null, BindingMode.TwoWay) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            AddBinding("CartButton", BindableProperties.TextProperty, "CartText");
            AddBinding("CartButton", BindableProperties.CommandProperty, "OpenCartCommand");
            AddBinding("StatusButton", BindableProperties.CommandProperty, "PeripheralStatusCommand");
        }
    }
}
