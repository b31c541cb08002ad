/*
 * Extends DaltaTiaResponse with four nullable results: two int server response codes and two bool
 * flags, each stored and returned unchanged. Because they are Nullable, a caller can tell a value
 * that was never filled in (null) from a real 0 or false.
 */
namespace Intersoft.Crosslight.Services.Payment
{
    public class DaltaTiaInitializeDeveloperResponse : DaltaTiaResponse
    {
        /// <summary>
        /// Reading .Value on any of these four while it is null throws InvalidOperationException,
        /// so check HasValue first or use GetValueOrDefault, which yields 0 for the codes and false
        /// for the flags.
        /// </summary>
        private System.Nullable<int> loginServerResponseCode;
        private System.Nullable<int> verifyServerResponseCode;
        private System.Nullable<bool> isNetworkAvailable;
        private System.Nullable<bool> fgsLoginStatus;

        public System.Nullable<int> LoginServerResponseCode
        {
            get
            {
                return this.loginServerResponseCode;
            }
            set
            {
                this.loginServerResponseCode = value;
            }
        }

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

        public System.Nullable<bool> FgsLoginStatus
        {
            get
            {
                return this.fgsLoginStatus;
            }
            set
            {
                this.fgsLoginStatus = value;
            }
        }

    }
}
