using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the grid of further actions (MoreActionFragment) to MoreActionViewModel.
    /// </summary>
    public class MoreActionBindingProvider : BindingProvider
    {
        public MoreActionBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Title", ImageMemberPath = "Image" }, true);
        }
    }
}
