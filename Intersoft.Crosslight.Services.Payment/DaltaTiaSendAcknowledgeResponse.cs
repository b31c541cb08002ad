/*
 * The result type of IDaltaTiaPaymentService.SendAcknowledge; nullable members stay null when
 * unset, while Success defaults to false, so an unfilled response reads as failed.
 */
namespace Intersoft.Crosslight.Services.Payment
{
    public class DaltaTiaSendAcknowledgeResponse : DaltaTiaResponse
    {
        public string ErrorMessage { get; set; }
        public bool? IsNetworkAvailable { get; set; }
        public bool Success { get; set; }
        public int? VerifyServerResponseCode { get; set; }
        public string TransactionRef { get; set; }
        public string Status { get; set; }
        public string ResponseCode { get; set; }
    }
}
