using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the promotion lists (AppliedPromotionListFragment, PromotionListFragment): each row
    /// shows the promotion's name and description; a tapped one is chosen (or unchosen), Done
    /// applies the chosen promotions.
    /// </summary>
    public class AppliedPromotionListBindingProvider : BindingProvider
    {
        public AppliedPromotionListBindingProvider()
        {
            var itemBinding = new ItemBindingDescription
            {
                DisplayMemberPath = "Name",
                DetailMemberPath = "Description"
            };

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectCommand");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemBinding, true);
            AddBinding("DoneButton", BindableProperties.CommandProperty, "DoneCommand");
        }
    }
}
