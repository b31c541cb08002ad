/*
 * Login result that keeps a general error code and message pair and a separate host pair, both
 * with nullable codes, plus a non-nullable HTTP status code.
 */
namespace Intersoft.Crosslight.Services.Payment
{
    public class JalraniaLoginResponse : JalraniaResponse
    {
        public int? ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public int? HostErrorCode { get; set; }
        public string HostErrorMessage { get; set; }
        public int HttpStatusCode { get; set; }
        public string Merchant { get; set; }
        public string Message { get; set; }
        public string PaymentCapability { get; set; }
        public bool Success { get; set; }
        public string UserName { get; set; }
    }
}
