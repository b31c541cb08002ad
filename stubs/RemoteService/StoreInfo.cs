// Stand-in for the remote service: the store the data file describes.
namespace RemoteService
{
    /// <summary>
    /// The store of the data file: its id (asked at sign-in), its name and its tax.
    /// </summary>
    public class StoreInfo
    {
        public string StoreId { get; set; }

        public string Name { get; set; }

        public decimal TaxPercent { get; set; }

        public bool TaxInclusive { get; set; }
    }
}
