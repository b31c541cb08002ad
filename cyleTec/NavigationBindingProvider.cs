using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the menu lists (NavigationListFragment, SettingsListFragment): each row is a
    /// navigation item that opens its target; the sync button of the menu header synchronizes.
    /// </summary>
    public class NavigationBindingProvider : BindingProvider
    {
        public NavigationBindingProvider()
        {
            var itemBinding = new ItemBindingDescription
            {
                DisplayMemberPath = "Title",
                ImageMemberPath = "Image",
                NavigateMemberPath = "Target"
            };

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemBinding, true);
            AddBinding("SyncButton", BindableProperties.CommandProperty, "SyncCommand");
        }
    }
}
