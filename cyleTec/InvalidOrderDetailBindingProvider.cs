using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the invalid and voided pending records (InvalidOrderDetailPendingChangesListFragment,
    /// VoidOrderDetailPendingChangesListFragment) to their lists: the records and the clear button.
    /// </summary>
    public class InvalidOrderDetailBindingProvider : BindingProvider
    {
        public InvalidOrderDetailBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name" }, true);
            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
            AddBinding("MailButton", BindableProperties.CommandProperty, "MailCommand");
        }
    }
}
