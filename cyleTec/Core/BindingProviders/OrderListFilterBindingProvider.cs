using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the date filter of the order list (OrderListDateFilterFragment): each row shows its name.
    /// </summary>
    public class OrderListFilterBindingProvider : BindingProvider
    {
        public OrderListFilterBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name" }, true);
        }
    }
}
