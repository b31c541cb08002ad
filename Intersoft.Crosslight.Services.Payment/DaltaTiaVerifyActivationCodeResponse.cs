/*
 * Extends DaltaTiaResponse with two nullable int codes, a nullable network flag, an error message
 * string, a DaltaTiaPaymentSettings object and an ActivationState value, each stored and returned
 * as given.
 */
namespace Intersoft.Crosslight.Services.Payment
{
    public class DaltaTiaVerifyActivationCodeResponse : DaltaTiaResponse
    {
        /// <summary>
        /// As in DaltaTiaInitializeDeveloperResponse, null here means never set, as distinct from a
        /// real 0; check HasValue before reading Value, which throws when empty.
        /// </summary>
        private System.Nullable<int> verifyServerResponseCode;
        private System.Nullable<int> deviceStatusCode;
        private System.Nullable<bool> isNetworkAvailable;
        /// <summary>
        /// ErrorMessage is independent of the codes, so it can be null even when a code is set, or
        /// the reverse.
        /// </summary>
        private string errorMessage;
        /// <summary>
        /// Holds a reference to a DaltaTiaPaymentSettings object, so if the same instance is held
        /// elsewhere, changes made through either holder are seen by both.
        /// </summary>
        private DaltaTiaPaymentSettings paymentSettings;
        private ActivationState state;

        public System.Nullable<int> VerifyServerResponseCode
        {
            get
            {
                return this.verifyServerResponseCode;
            }
            set
            {
                this.verifyServerResponseCode = value;
            }
        }

        public System.Nullable<int> DeviceStatusCode
        {
            get
            {
                return this.deviceStatusCode;
            }
            set
            {
                this.deviceStatusCode = value;
            }
        }

        public System.Nullable<bool> IsNetworkAvailable
        {
            get
            {
                return this.isNetworkAvailable;
            }
            set
            {
                this.isNetworkAvailable = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this.errorMessage;
            }
            set
            {
                this.errorMessage = value;
            }
        }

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

        public ActivationState State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }

    }
}
