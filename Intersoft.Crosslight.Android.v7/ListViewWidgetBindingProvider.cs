namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Defines a binding provider for table view widgets.
    /// </summary>
    public class ListViewWidgetBindingProvider : BindingProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewWidgetBindingProvider"/> class.
        /// </summary>
        public ListViewWidgetBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, sourcePropertyName: "Items");
            // Selection bindings are two-way so choices made in the list flow back to the view
            // model, which the fragment then copies into the form.
            AddBinding("TableView", BindableProperties.SelectedItemProperty, sourcePropertyName: "SelectedItem", mode: BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, sourcePropertyName: "SelectedItems", mode: BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.DetailNavigationTargetProperty, sourcePropertyName: "DetailNavigationTarget");
            // Two-way, so the widget and the form loading state can both drive the loading
            // indicator.
            AddBinding("TableView", BindableProperties.IsBatchUpdatingProperty, sourcePropertyName: "IsBatchUpdating", mode: BindingMode.TwoWay);
        }
    }
}
