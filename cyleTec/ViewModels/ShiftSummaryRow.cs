namespace cyleTec.ViewModels
{
    /// <summary>
    /// One figure of a shift's summary: its caption and amount.
    /// </summary>
    public class ShiftSummaryRow
    {
        public ShiftSummaryRow(string caption, decimal amount)
        {
            this.Caption = caption;
            this.Amount = amount;
        }

        public string Caption { get; private set; }

        public decimal Amount { get; private set; }

        public override string ToString()
        {
            return this.Caption;
        }
    }
}
