/*
 * Registers the bindings between a widget's ListView and its list view model. Items, single and
 * multiple selection, the detail navigation target and the batch-update flag each map to the view
 * model property of the same name. The item template uses an ItemBindingDescription instead of a
 * property path.
 */
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.Views
{
    /// <summary>
    /// Represents a provider for the widget ListView binding descriptions.
    /// </summary>
    public class ListViewWidgetBindingProvider : BindingProvider
    {
        /// <summary>
        /// Creates a new instance of ListViewWidgetBindingProvider.
        /// </summary>
        public ListViewWidgetBindingProvider()
        {
            // Each row displays its item's Name member.
            var itemBindingDescription = new ItemBindingDescription { DisplayMemberPath = "Name" };

            AddBinding("ListView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("ListView", BindableProperties.SelectedItemProperty, "SelectedItem");
            AddBinding("ListView", BindableProperties.SelectedItemsProperty, "SelectedItems");
            AddBinding("ListView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
            AddBinding("ListView", BindableProperties.DetailNavigationTargetProperty, "DetailNavigationTarget");
            AddBinding("ListView", BindableProperties.IsBatchUpdatingProperty, "IsBatchUpdating");
        }
    }
}
