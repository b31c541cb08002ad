using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the register's peripherals (HardwareListFragment) to HardwareListViewModel: each row
    /// shows the device and where it is; the bar button connects them all, the add button adds one.
    /// </summary>
    public class HardwareListBindingProvider : BindingProvider
    {
        public HardwareListBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", DetailMemberPath = "Description" }, true);
            AddBinding("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            AddBinding("ConnectButton", BindableProperties.CommandProperty, "ConnectAllCommand");
            AddBinding("AddButton", BindableProperties.CommandProperty, "AddCommand");
        }
    }
}
