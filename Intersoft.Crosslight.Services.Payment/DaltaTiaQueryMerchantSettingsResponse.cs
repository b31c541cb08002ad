/*
 * Extends DaltaTiaResponse with a string response code and message plus one
 * DaltaTiaPaymentSettings object, all plain stored values with no checks.
 */
namespace Intersoft.Crosslight.Services.Payment
{
    public class DaltaTiaQueryMerchantSettingsResponse : DaltaTiaResponse
    {
        /// <summary>
        /// ResponseCode is a string here, unlike the int codes in DaltaTiaErrorCode, so comparing
        /// it against those codes needs a conversion first.
        /// </summary>
        private string responseCode;
        private string responseMessage;
        private DaltaTiaPaymentSettings paymentSettings;

        public DaltaTiaPaymentSettings PaymentSettings
        {
            get
            {
                return this.paymentSettings;
            }
            set
            {
                this.paymentSettings = value;
            }
        }

        public string ResponseCode
        {
            get
            {
                return this.responseCode;
            }
            set
            {
                this.responseCode = value;
            }
        }

        public string ResponseMessage
        {
            get
            {
                return this.responseMessage;
            }
            set
            {
                this.responseMessage = value;
            }
        }

    }
}
