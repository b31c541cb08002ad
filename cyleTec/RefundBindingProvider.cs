using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the refund list (RefundFragment) to RefundViewModel: the lines to choose (title and
    /// quantity) and the refund button.
    /// </summary>
    public class RefundBindingProvider : BindingProvider
    {
        public RefundBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Title", DetailMemberPath = "QuantityText" }, true);
            AddBinding("DoneButton", BindableProperties.CommandProperty, "RefundCommand");
        }
    }
}
