using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the quantity refund (AdvancedRefundFragment) to AdvancedRefundViewModel: the lines
    /// (title and chosen quantity) and the refund button.
    /// </summary>
    public class AdvancedRefundBindingProvider : BindingProvider
    {
        public AdvancedRefundBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Title", DetailMemberPath = "QuantityText" }, true);
            AddBinding("DoneButton", BindableProperties.CommandProperty, "RefundCommand");
        }
    }
}
