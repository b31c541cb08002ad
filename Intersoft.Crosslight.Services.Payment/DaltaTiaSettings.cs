/*
 * Holds six strings (AuthUrl, TransactionUrl, DeveloperId, Provider, Modulus and Secret) as plain
 * properties; nothing is validated, parsed or normalised, and every value is null until set.
 */
namespace Intersoft.Crosslight.Services.Payment
{
    public class DaltaTiaSettings
    {
        /// <summary>
        /// AuthUrl and TransactionUrl are independent strings; neither is checked as a URI or
        /// derived from the other.
        /// </summary>
        private string authUrl;
        private string developerId;
        private string provider;
        /// <summary>
        /// Modulus and Secret are kept as ordinary strings and returned unchanged by their getters;
        /// this class does no decoding or conversion of them.
        /// </summary>
        private string modulus;
        private string secret;
        private string transactionUrl;

        public string AuthUrl
        {
            get
            {
                return this.authUrl;
            }
            set
            {
                this.authUrl = value;
            }
        }

        public string DeveloperId
        {
            get
            {
                return this.developerId;
            }
            set
            {
                this.developerId = value;
            }
        }

        public string Modulus
        {
            get
            {
                return this.modulus;
            }
            set
            {
                this.modulus = value;
            }
        }

        public string Provider
        {
            get
            {
                return this.provider;
            }
            set
            {
                this.provider = value;
            }
        }

        public string Secret
        {
            get
            {
                return this.secret;
            }
            set
            {
                this.secret = value;
            }
        }

        public string TransactionUrl
        {
            get
            {
                return this.transactionUrl;
            }
            set
            {
                this.transactionUrl = value;
            }
        }

    }
}
