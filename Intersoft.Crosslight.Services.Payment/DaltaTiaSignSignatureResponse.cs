namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Represents the response of update signature.
    /// </summary>     
    public class DaltaTiaSignSignatureResponse : DaltaTiaResponse
    {
        /// <summary>
        /// Gets or sets the error message.
        /// </summary>        
        /// <value>the error message.</value>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the flag of network availability. 
        /// </summary>        
        /// <value>The IsNetworkAvailable flag. Returns <see langword="null"/> if the activation was performed offline.</value>
        public bool? IsNetworkAvailable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether updating signature was successful.
        /// </summary>        
        /// <value>
        /// Returns true if success, otherwise returns false.
        /// </value>
        public bool Success { get; set; }

        /// <summary>
        /// Gets or sets the error code returned from server.
        /// </summary>        
        /// <value>The error code returned from server.</value>
        public int? VerifyServerResponseCode { get; set; }
    }
}
