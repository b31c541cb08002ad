using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the saved carts (SavedCartFragment) to SavedCartViewModel: each row shows the
    /// order's number and note; the save button parks the current order.
    /// </summary>
    public class SavedCartBindingProvider : BindingProvider
    {
        public SavedCartBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "OrderNumber", DetailMemberPath = "Note" }, true);
            AddBinding("SaveButton", BindableProperties.CommandProperty, "SaveCommand");
        }
    }
}
