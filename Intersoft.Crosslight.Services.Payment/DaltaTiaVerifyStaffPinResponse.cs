namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Represents the response of verify staff Pin.
    /// </summary>        
    public class DaltaTiaVerifyStaffPinResponse : DaltaTiaResponse
    {
        /// <summary>
        /// Gets or sets the error code returned from system.
        /// </summary>        
        /// <value>The error code returned from system.</value>
        public int? ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the status of the PIN verification.
        /// </summary>
        /// <value> The status of the PIN verification.</value>
        public VerifyPinStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the verifyServerResponse.
        /// </summary>
        /// <value>The verifyServerResponse.</value>
        public int? VerifyServerResponse { get; set; }
    }
}
