using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the customer list (CustomerListFragment) to CustomerListViewModel: each row shows
    /// the customer's name and e-mail; the add button opens the new-customer form, the search
    /// button the filter.
    /// </summary>
    public class CustomerListBindingProvider : BindingProvider
    {
        public CustomerListBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", DetailMemberPath = "Email" }, true);
            AddBinding("AddButton", BindableProperties.CommandProperty, "AddCommand");
            AddBinding("SearchButton", BindableProperties.CommandProperty, "FilterCommand");
        }
    }
}
