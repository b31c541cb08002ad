namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Contains the response of an Initialization operation.
    /// </summary>    
    public class DaltaTiaInitializeResponse : DaltaTiaResponse
    {
        /// <summary>
        /// Gets or sets activation code response from the device.
        /// </summary>        
        /// <value>
        /// The activation status code.
        /// </value>
        public int? ActivationDeviceStatusCode { get; set; }

        /// <summary>
        /// Gets or sets the activation error message.
        /// </summary>        
        /// <value>
        /// The activation error message.
        /// </value>
        public string ActivationErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the activation state.
        /// </summary>        
        /// <value>
        /// The state of the device's activation.
        /// </value>
        public ActivationState ActivationState { get; set; }

        /// <summary>
        /// Gets or sets activation code response from the DaltaTia server.
        /// </summary>        
        /// <value>
        /// The server response code.
        /// </value>
        public int? ActivationVerifyServerResponseCode { get; set; }

        /// <summary>
        /// Gets or sets a flag to indicate completion of login attempt.
        /// </summary>        
        /// <value>
        /// The FGS login status. A <see langword="null"/> if the status is not yet determined.
        /// </value>
        public bool? FgsLoginStatus { get; set; }

        /// <summary>
        /// Gets or sets the flag of network availability. 
        /// </summary>        
        /// <value>The IsNetworkAvailable flag. Returns <see langword="null"/> if the activation was performed offline.</value>
        public bool? IsNetworkAvailable { get; set; }

        /// <summary>
        /// Gets or sets the response code from the login attempt.
        /// </summary>        
        /// <value>
        /// The server response code.
        /// </value>
        public int? LoginServerResponseCode { get; set; }

        /// <summary>
        /// Gets or sets the payment settings.
        /// </summary>        
        /// <value>
        /// The payment settings.
        /// </value>
        public DaltaTiaPaymentSettings PaymentSettings { get; set; }

        /// <summary>
        /// Gets or sets the response code from the merchant configuration query.
        /// </summary>        
        /// <value>
        /// The response code data.
        /// </value>
        public string QueryMerchantResponseCode { get; set; }

        /// <summary>
        /// Gets or sets the response message from the merchant configuration query.
        /// </summary>        
        /// <value>
        /// The response message data.
        /// </value>
        public string QueryMerchantResponseMessage { get; set; }

        /// <summary>
        /// Gets or sets verify server response code from the auto settlement configuration query.
        /// </summary>        
        /// <value>The auto settlement verify server response code.</value>
        public int? QueryAutoSettlementVerifyServerResponseCode { get; set; }

        /// <summary>
        /// Gets or sets the response code received from server after activation
        /// </summary>
        /// <value>The 
        /// <see langword="null" />
        /// value if not determined or request succeeded; otherwise, a server code err.</value>
        public int? VerifyServerResponseCode { get; set; }
    }
}
