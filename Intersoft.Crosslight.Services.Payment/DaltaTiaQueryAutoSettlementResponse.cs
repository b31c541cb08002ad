namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Contains the response of the query for auto settlement operation.
    /// </summary>    
    public class DaltaTiaQueryAutoSettlementResponse : DaltaTiaResponse
    {
        /// <summary>
        /// Gets or sets a flag to indicate network availability.
        /// </summary>        
        /// <value>
        /// The network availability flag.
        /// </value>
        public bool? IsNetworkAvailable { get; set; }

        /// <summary>
        /// Gets or sets a payment settings.
        /// </summary>        
        /// <value>
        /// The payment settings.
        /// </value>
        public DaltaTiaPaymentSettings PaymentSettings { get; set; }

        /// <summary>
        /// Gets or sets the response code of query auto settlement operation.
        /// </summary>        
        /// <value><see langword="null" /> if not determined; otherwise, the response code.</value>
        public int? VerifyServerResponseCode { get; set; }
    }
}
