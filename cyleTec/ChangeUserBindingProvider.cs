using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the grid of users (ChangeUserFragment) to ChangeUserViewModel: each cell shows the
    /// user's name and picture.
    /// </summary>
    public class ChangeUserBindingProvider : BindingProvider
    {
        public ChangeUserBindingProvider()
        {
            var itemBinding = new ItemBindingDescription
            {
                DisplayMemberPath = "Name",
                DetailMemberPath = "Role",
                ImageMemberPath = "ImageUrl"
            };

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemBinding, true);
        }
    }
}
