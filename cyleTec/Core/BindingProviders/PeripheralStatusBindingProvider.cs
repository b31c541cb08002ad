using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the peripheral states (PeripheralStatusListFragment) to
    /// PeripheralStatusListViewModel: each row shows the device and whether it is connected.
    /// </summary>
    public class PeripheralStatusBindingProvider : BindingProvider
    {
        public PeripheralStatusBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectCommand");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", DetailMemberPath = "Status" }, true);
        }
    }
}
