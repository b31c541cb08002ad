using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the order list (OrderListFragment) to OrderListViewModel: each row shows the order's
    /// number and total, a tap opens its detail; the filter button opens the filters.
    /// </summary>
    public class OrderListBindingProvider : BindingProvider
    {
        public OrderListBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "OrderNumber", ItemBindings = { new BindingContext("DetailTextLabel", BindableProperties.TextProperty, new BindingDescription("TotalAmount") { StringFormat = "{0:C}" }) } }, true);
            AddBinding("TableView", BindableProperties.DetailNavigationTargetProperty, new NavigationTarget(typeof(cyleTec.ViewModels.OrderListDetailViewModel)), true);
            AddBinding("FilterButton", BindableProperties.CommandProperty, "FilterCommand");
        }
    }
}
