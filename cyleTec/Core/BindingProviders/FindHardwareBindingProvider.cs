using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds a device search (the Find*Fragment screens) to its FindHardwareViewModel: each row
    /// shows the device's name and address.
    /// </summary>
    public class FindHardwareBindingProvider : BindingProvider
    {
        public FindHardwareBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectCommand");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", DetailMemberPath = "Description" }, true);
        }
    }
}
