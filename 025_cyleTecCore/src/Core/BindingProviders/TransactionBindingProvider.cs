using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the payment screen (TransactionFragment) to TransactionViewModel: the payments taken
    /// (name and amount) and the menu items of the order.
    /// </summary>
    public class TransactionBindingProvider : BindingProvider
    {
        public TransactionBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", DetailMemberPath = "Amount" }, true);
            AddBinding("AddNoteButton", BindableProperties.CommandProperty, "NoteCommand");
            AddBinding("EditNoteButton", BindableProperties.CommandProperty, "NoteCommand");
            AddBinding("AddCustomerButton", BindableProperties.CommandProperty, "CustomerCommand");
            AddBinding("ChangeCustomerButton", BindableProperties.CommandProperty, "CustomerCommand");
            AddBinding("RemoveCustomerButton", BindableProperties.CommandProperty, "RemoveCustomerCommand");
            AddBinding("PromotionButton", BindableProperties.CommandProperty, "PromotionCommand");
        }
    }
}
