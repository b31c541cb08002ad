using System.Collections.Generic;
using System.Text;

namespace Intersoft.Crosslight.Services.Auth
{
    /// <summary>
    /// Represents a specialized HTTP Basic authenticator for WebApi Toolkit-based application services,
    /// creates an account whose password is stored in hashed format.
    /// </summary>
    public class WebApiAuthenticator :HttpBasicAuthenticator
    {
        /// <summary>
        /// The key used when generating the password hash 
        /// </summary>
        public virtual byte[] HashKey
        {
            get 
            {
                // Overriding this changes every hash produced, so stored hashes match only when
                // the same key is used.
                return Encoding.UTF8.GetBytes("YOUR_HASH_KEY");
            }
        }

        /// <summary>
        /// Gets the service identifier.
        /// </summary>
        public override string ServiceId
        {
            get { return "WebApi"; }
        }

        /// <summary>
        /// Creates an account using username and password. The password will be stored as a hash.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        public virtual IAccount CreateEncryptedAccount(string username, string password)
        {
            string hash = ServiceProvider.GetService<IHashCryptographicService>().CreateSignature(
                HashAlgorithmKind.Sha256, password, HashKey);

            // The plain password is never stored on the account; only the SHA-256 signature under
            // "passwordhash" is.
            var account = new Account(username, AccountServiceId, new Dictionary<string, object> {{"passwordhash", hash}});
            
            // Mirrors OnAuthenticated so an account kept in a separate store still records that
            // this authenticator created it.
            if (AccountServiceId != ServiceId)
                account.Properties["authserviceid"] = ServiceId;

            return account;
        }
    }
}
