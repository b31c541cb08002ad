using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the pending records of one kind (PendingChangesListFragment) to
    /// PendingChangesListViewModel: the records and the clear button.
    /// </summary>
    public class PendingChangesListBindingProvider : BindingProvider
    {
        public PendingChangesListBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name" }, true);
            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
            AddBinding("MailButton", BindableProperties.CommandProperty, "MailCommand");
        }
    }
}
