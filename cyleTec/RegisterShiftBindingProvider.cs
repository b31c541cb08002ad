using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the shift list (RegisterShiftFragment) to RegisterShiftViewModel: each row shows the
    /// shift and its expected cash; the add button opens or closes a shift; the menu opens the cash drawer.
    /// </summary>
    public class RegisterShiftBindingProvider : BindingProvider
    {
        public RegisterShiftBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", ItemBindings = { new BindingContext("DetailTextLabel", BindableProperties.TextProperty, new BindingDescription("ExpectedCash") { StringFormat = "{0:C}" }) } }, true);
            AddBinding("TableView", BindableProperties.DetailNavigationTargetProperty, new NavigationTarget(typeof(cyleTec.ViewModels.RegisterShiftDetailViewModel)), true);
            AddBinding("AddButton", BindableProperties.CommandProperty, "AddCommand");
            AddBinding("OpenCashDrawerButton", BindableProperties.CommandProperty, "OpenCashDrawerCommand");
        }
    }
}
