using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A product line of an order with the quantity still to refund and the quantity chosen.
    /// </summary>
    public class RefundLine
    {
        public RefundLine(OrderDetail line, decimal refundable)
        {
            this.Line = line;
            this.Refundable = refundable;
            this.Quantity = refundable;
        }

        public OrderDetail Line { get; private set; }

        /// <summary>
        /// What is still unrefunded of the line: at most this is refunded.
        /// </summary>
        public decimal Refundable { get; private set; }

        public string Title
        {
            get { return this.Line.Title; }
        }

        public decimal Quantity { get; set; }

        public string QuantityText
        {
            get { return string.Format("{0:0.##} of {1:0.##}", this.Quantity, this.Refundable); }
        }

        public override string ToString()
        {
            return this.Title;
        }
    }
}
