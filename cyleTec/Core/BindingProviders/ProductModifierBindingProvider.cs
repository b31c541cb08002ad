using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the modifier dialog (ProductModifierFragment) to ProductModifierViewModel: the
    /// options of the current group and the dialog's done, cancel and clear commands.
    /// </summary>
    public class ProductModifierBindingProvider : BindingProvider
    {
        public ProductModifierBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", ItemBindings = { new BindingContext("DetailTextLabel", BindableProperties.TextProperty, new BindingDescription("Price") { StringFormat = "{0:C}" }) } }, true);
            AddBinding("DoneButton", BindableProperties.CommandProperty, "DoneCommand");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
        }
    }
}
