namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The free-form properties of a cart line: its note for the kitchen or the receipt.
    /// </summary>
    public class OrderDetailProperties
    {
        public OrderDetailProperties()
        {
        }

        public string Note { get; set; }
    }
}
