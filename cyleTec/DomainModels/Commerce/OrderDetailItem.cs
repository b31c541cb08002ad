namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A row of the order detail list: an order line, or a group header of the lines
    /// (Type names the row kind: "OrderDetail" for a line).
    /// </summary>
    public class OrderDetailItem
    {
        public const string ItemType = "OrderDetail";

        public OrderDetailItem()
        {
        }

        public OrderDetailItem(OrderDetail orderDetail, string type)
        {
            this.OrderDetail = orderDetail;
            this.Type = type;
        }

        public OrderDetail OrderDetail { get; set; }

        public string Type { get; set; }
    }
}
