using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A product line of an order with the quantity chosen to refund.
    /// </summary>
    public class RefundLine
    {
        public RefundLine(OrderDetail line)
        {
            this.Line = line;
            this.Quantity = line.Quantity;
        }

        public OrderDetail Line { get; private set; }

        public string Title
        {
            get { return this.Line.Title; }
        }

        public decimal Quantity { get; set; }

        public string QuantityText
        {
            get { return string.Format("{0:0.##} of {1:0.##}", this.Quantity, this.Line.Quantity); }
        }

        public override string ToString()
        {
            return this.Title;
        }
    }
}
