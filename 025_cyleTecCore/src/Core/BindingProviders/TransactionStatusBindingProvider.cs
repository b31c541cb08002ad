using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the payment result (TransactionStatusFragment) to TransactionStatusViewModel: the
    /// payments, and the new-sale button.
    /// </summary>
    public class TransactionStatusBindingProvider : BindingProvider
    {
        public TransactionStatusBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", DetailMemberPath = "Amount" }, true);
            AddBinding("DoneButton", BindableProperties.CommandProperty, "NewSaleCommand");
        }
    }
}
