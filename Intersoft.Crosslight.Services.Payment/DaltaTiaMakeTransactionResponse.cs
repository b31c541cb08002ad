using System.Collections.Generic;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Represents the response of transaction operation.
    /// </summary>    
    public class DaltaTiaMakeTransactionResponse : DaltaTiaResponse
    {
        /// <summary>
        /// Gets or sets the data of transaction.
        /// </summary>        
        /// <value>The transaction extended data.</value>
        public IDictionary<string, string> Data { get; set; }

        /// <summary>
        /// Gets or sets the error code of transaction.
        /// </summary>        
        /// <value>The error code of transaction.</value>
        public int? ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the error message of transaction.
        /// </summary>        
        /// <value>The error message from the server.</value>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the geo location error code.
        /// </summary>    
        /// <value>The error code of geo location.</value>
        public int? GeoLocationErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the flag of network availability. 
        /// </summary>        
        /// <value>The IsNetworkAvailable flag. Returns <see langword="null"/> if the transaction was performed offline.</value>
        public bool? IsNetworkAvailable { get; set; }

        /// <summary>
        /// Gets or sets the response code of transaction.
        /// </summary>        
        /// <value>The response code of transaction.</value>
        public string ResponseCode { get; set; }

        /// <summary>
        /// Gets or sets the status of transaction
        /// </summary>
        /// <value>The status of transaction.</value>
        public MakeTransactionStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the error code returned from server.
        /// </summary>        
        /// <value>The error code returned from server.</value>
        public int? VerifyServerResponse { get; set; }
    }
}
