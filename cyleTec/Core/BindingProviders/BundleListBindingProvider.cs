using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the bundle choice (BundleListFragment) to BundleListViewModel: the items of the current choice
    /// with their extra price, and the done and cancel commands.
    /// </summary>
    public class BundleListBindingProvider : BindingProvider
    {
        public BundleListBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", ItemBindings = { new BindingContext("DetailTextLabel", BindableProperties.TextProperty, new BindingDescription("ExtraPrice") { StringFormat = "{0:C}" }) } }, true);
            AddBinding("DoneButton", BindableProperties.CommandProperty, "DoneCommand");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
        }
    }
}
