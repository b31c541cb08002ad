using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the status filter of the order list (OrderListFilterFragment) and the peripheral list (PeripheralListFragment): each row shows its name.
    /// </summary>
    public class OrderListStatusFilterBindingProvider : BindingProvider
    {
        public OrderListStatusFilterBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name" }, true);
        }
    }
}
