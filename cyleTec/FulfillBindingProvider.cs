using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the fulfilment list (FulfillFragment) to FulfillViewModel: the lines to choose (title and
    /// quantity) and the done button.
    /// </summary>
    public class FulfillBindingProvider : BindingProvider
    {
        public FulfillBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Title", DetailMemberPath = "DisplayQuantity" }, true);
            AddBinding("DoneButton", BindableProperties.CommandProperty, "DoneCommand");
        }
    }
}
