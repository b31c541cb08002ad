using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the payment screen (TransactionFragment) to TransactionViewModel: the payments taken
    /// (name and amount), the total and what remains due, and the menu items of the order.
    /// </summary>
    public class TransactionBindingProvider : BindingProvider
    {
        public TransactionBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", ItemBindings = { new BindingContext("DetailTextLabel", BindableProperties.TextProperty, new BindingDescription("Amount") { StringFormat = "{0:C}" }) } }, true);
            AddBinding("TotalLabel", BindableProperties.TextProperty, new BindingDescription("TotalAmount") { StringFormat = "{0:C}" });
            AddBinding("RemainingLabel", BindableProperties.TextProperty, new BindingDescription("RemainingAmount") { StringFormat = "{0:C}" });
            AddBinding("AddNoteButton", BindableProperties.CommandProperty, "NoteCommand");
            AddBinding("EditNoteButton", BindableProperties.CommandProperty, "NoteCommand");
            AddBinding("AddCustomerButton", BindableProperties.CommandProperty, "AddCustomerCommand");
            AddBinding("ChangeCustomerButton", BindableProperties.CommandProperty, "CustomerCommand");
            AddBinding("RemoveCustomerButton", BindableProperties.CommandProperty, "RemoveCustomerCommand");
            AddBinding("PromotionButton", BindableProperties.CommandProperty, "PromotionCommand");
        }
    }
}
