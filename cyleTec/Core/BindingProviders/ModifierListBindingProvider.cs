using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the modifier panel (ModifierListFragment) to ModifierListViewModel: the options of
    /// the current group, each showing its name and price.
    /// </summary>
    public class ModifierListBindingProvider : BindingProvider
    {
        public ModifierListBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", ItemBindings = { new BindingContext("DetailTextLabel", BindableProperties.TextProperty, new BindingDescription("Price") { StringFormat = "{0:C}" }) } }, true);
            AddBinding("DoneButton", BindableProperties.CommandProperty, "DoneCommand");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
        }
    }
}
