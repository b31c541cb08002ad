using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the variant list (ProductVariantFragment) to ProductVariantViewModel: each cell
    /// shows the variant's name and price.
    /// </summary>
    public class ProductVariantBindingProvider : BindingProvider
    {
        public ProductVariantBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectCommand");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "VariantName", ItemBindings = { new BindingContext("DetailTextLabel", BindableProperties.TextProperty, new BindingDescription("OutletPrice") { StringFormat = "{0:C}" }) }, ImageMemberPath = "DefaultImage" }, true);
        }
    }
}
