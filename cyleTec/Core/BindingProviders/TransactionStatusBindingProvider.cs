using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the payment result (TransactionStatusFragment) to TransactionStatusViewModel: the
    /// payments, the fulfilment of the items (the header), the summary (total, paid, change), the
    /// new-sale button and the share button (the e-receipt).
    /// </summary>
    public class TransactionStatusBindingProvider : BindingProvider
    {
        public TransactionStatusBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", ItemBindings = { new BindingContext("DetailTextLabel", BindableProperties.TextProperty, new BindingDescription("Amount") { StringFormat = "{0:C}" }) } }, true);
            AddBinding("DoneButton", BindableProperties.CommandProperty, "NewSaleCommand");
            AddBinding("ShareButton", BindableProperties.CommandProperty, "ShareCommand");
            AddBinding("TotalLabel", BindableProperties.TextProperty, new BindingDescription("TotalAmount") { StringFormat = "{0:C}" });
            AddBinding("TotalPaidLabel", BindableProperties.TextProperty, new BindingDescription("PaidAmount") { StringFormat = "{0:C}" });
            AddBinding("FulfillmentStatusLabel", BindableProperties.TextProperty, "FulfillmentStatusText");
            AddBinding("ChangeLabel", BindableProperties.TextProperty, new BindingDescription("ChangeAmount") { StringFormat = "{0:C}" });
        }
    }
}
