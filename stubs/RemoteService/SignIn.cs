// Stand-in for the remote service: checks a sign-in against the store and the users of the data file.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Http;

namespace RemoteService
{
    /// <summary>
    /// A user signs in with the store's id, a user name of the data file and that user's PIN (the
    /// PIN of the user's employee record, as it stands in the store). The app sends the PIN as its
    /// password hash: Base64 of the SHA-256 of its UTF-8 bytes. Nothing else is accepted; no
    /// licence or key is made here.
    /// </summary>
    public class SignIn
    {
        public const string RefusedMessage = "The store id, user name or PIN is not correct.";

        private readonly EntityStore _store;

        public SignIn(EntityStore store)
        {
            _store = store;
        }

        public static string HashPassword(string password)
        {
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? string.Empty)));
        }

        public StoreUser FindUser(string userName)
        {
            if (string.IsNullOrWhiteSpace(userName))
                return null;

            return _store.Users.FirstOrDefault(o => string.Equals(o.UserName, userName.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The user's current PIN: that of the user's employee record in the store.</summary>
        public string GetPin(StoreUser user)
        {
            var employee = _store.Find("Employee", user.EmployeeId);
            var pin = employee != null ? employee.Values["Pin"] : null;

            return pin != null ? pin.ToString() : null;
        }

        /// <summary>
        /// The user when the store id (if given) is the store's, the user is in the data file and the
        /// password hash is that of the user's PIN; null otherwise.
        /// </summary>
        public StoreUser Check(string storeId, string userName, string passwordHash)
        {
            if (storeId != null && !string.Equals(storeId.Trim(), _store.Store.StoreId, StringComparison.OrdinalIgnoreCase))
                return null;

            var user = FindUser(userName);
            if (user == null || string.IsNullOrEmpty(passwordHash))
                return null;

            string pin = GetPin(user);
            if (string.IsNullOrEmpty(pin))
                return null;

            return string.Equals(HashPassword(pin), passwordHash, StringComparison.Ordinal) ? user : null;
        }

        /// <summary>
        /// Checks the request's Basic authorization when it has one: "WebApi:user:passwordhash" (the
        /// app's account) or "user:password" (plain HTTP basic). Returns false only for an
        /// authorization that does not match a user of the store.
        /// </summary>
        public bool IsAuthorizationAccepted(HttpRequest request)
        {
            string header = request.Headers["Authorization"];
            if (string.IsNullOrEmpty(header))
                return true;

            if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return false;

            string token;
            try
            {
                token = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return false;
            }

            string[] parts = token.Split(':');
            if (parts.Length == 3)
                return Check(null, parts[1], parts[2]) != null;

            if (parts.Length == 2)
                return Check(null, parts[0], HashPassword(parts[1])) != null;

            return false;
        }
    }
}
