using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the saved carts (SavedCartFragment) to SavedCartViewModel: each row shows when the
    /// order was parked and its total; the save button (shown when saving) parks the current order.
    /// </summary>
    public class SavedCartBindingProvider : BindingProvider
    {
        public SavedCartBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "CreatedDate", ItemBindings = { new BindingContext("DetailTextLabel", BindableProperties.TextProperty, new BindingDescription("TotalAmount") { StringFormat = "{0:C}" }) } }, true);
            AddBinding("SaveButton", BindableProperties.CommandProperty, "SaveCommand");
            AddBinding("SaveButton", BindableProperties.IsVisibleProperty, "IsSaveMode");
        }
    }
}
