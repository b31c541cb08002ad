using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the kinds of peripherals (ChooseHardwareFragment) to ChooseHardwareViewModel.
    /// </summary>
    public class ChooseHardwareBindingProvider : BindingProvider
    {
        public ChooseHardwareBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectCommand");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name" }, true);
        }
    }
}
