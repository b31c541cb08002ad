using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the order detail (OrderListDetailFragment) to OrderListDetailViewModel: the lines and
    /// the menu items (note, receipt, refund, fulfil, edit).
    /// </summary>
    public class OrderListDetailBindingProvider : BindingProvider
    {
        public OrderListDetailBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "OrderDetail.Title", ItemBindings = { new BindingContext("DetailTextLabel", BindableProperties.TextProperty, new BindingDescription("OrderDetail.DisplayPrice") { StringFormat = "{0:C}" }) } }, true);
            AddBinding("ReceiptButton", BindableProperties.CommandProperty, "ReceiptCommand");
            AddBinding("AddNoteButton", BindableProperties.CommandProperty, "NoteCommand");
            AddBinding("EditNoteButton", BindableProperties.CommandProperty, "NoteCommand");
            AddBinding("RefundButton", BindableProperties.CommandProperty, "RefundCommand");
            AddBinding("FulfillButton", BindableProperties.CommandProperty, "FulfillCommand");
            AddBinding("EditOrderButton", BindableProperties.CommandProperty, "EditOrderCommand");
        }
    }
}
