using cyleTec.ViewModels.CheckOut;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// An e-wallet payment asked for with the customer's phone number (OVO charges the wallet of
    /// that number).
    /// </summary>
    public class EWalletRequest
    {
        public EWalletRequest(PaymentRequest request, string phone)
        {
            this.Request = request;
            this.Phone = phone;
        }

        public PaymentRequest Request { get; private set; }

        public string Phone { get; private set; }
    }
}
