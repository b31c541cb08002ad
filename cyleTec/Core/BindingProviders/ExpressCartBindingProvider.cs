using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the cart (CartFragment) to ExpressCartViewModel: the lines, the menu items of the
    /// order and the close button. The footer values are filled by the view from OrderViewModel.
    /// </summary>
    public class ExpressCartBindingProvider : BindingProvider
    {
        public ExpressCartBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            AddBinding("AddNoteButton", BindableProperties.CommandProperty, "NoteCommand");
            AddBinding("EditNoteButton", BindableProperties.CommandProperty, "NoteCommand");
            AddBinding("AddCustomerButton", BindableProperties.CommandProperty, "AddCustomerCommand");
            AddBinding("ChangeCustomerButton", BindableProperties.CommandProperty, "CustomerCommand");
            AddBinding("RemoveCustomerButton", BindableProperties.CommandProperty, "RemoveCustomerCommand");
            AddBinding("SaveCartButton", BindableProperties.CommandProperty, "SaveCartCommand");
            AddBinding("RetreiveCartButton", BindableProperties.CommandProperty, "RetrieveCartCommand");
            AddBinding("DeleteSavedCartButton", BindableProperties.CommandProperty, "DeleteCartCommand");
            AddBinding("PromotionButton", BindableProperties.CommandProperty, "PromotionCommand");
            AddBinding("MakePaymentButton", BindableProperties.CommandProperty, "CheckoutCommand");
            AddBinding("MakePaymentButton", BindableProperties.TextProperty, "PayText");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "ExitCommand");
        }
    }
}
