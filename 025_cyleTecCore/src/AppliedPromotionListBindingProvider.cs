using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the promotion lists (AppliedPromotionListFragment, PromotionListFragment): each row
    /// shows the line's title and the promotion's description.
    /// </summary>
    public class AppliedPromotionListBindingProvider : BindingProvider
    {
        public AppliedPromotionListBindingProvider()
        {
            var itemBinding = new ItemBindingDescription
            {
                DisplayMemberPath = "Title",
                DetailMemberPath = "PromotionDetail"
            };

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemBinding, true);
        }
    }
}
