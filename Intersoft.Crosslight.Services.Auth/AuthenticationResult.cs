using System;

namespace Intersoft.Crosslight.Services.Auth
{
    /// <summary>
    /// Represents the authentication operation's result.
    /// </summary>
    public class AuthenticationResult : IAuthenticationResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationResult"/> class.
        /// </summary>
        public AuthenticationResult()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationResult"/> class.
        /// </summary>
        /// <param name="account">The account object containing account information.</param>
        public AuthenticationResult(IAccount account)
        {
            // A null account leaves IsAuthenticated false and Account null, the same as the
            // parameterless constructor.
            if (account != null)
            {
                IsAuthenticated = true;
                Account = account;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationResult"/> class.
        /// </summary>
        /// <param name="exception">The exception associated with the cause of failed authentication.</param>
        public AuthenticationResult(Exception exception)
        {
            // Failure results keep IsAuthenticated false and carry no account.
            Exception = exception;
        }

        /// <summary>
        /// Gets the flag indicating the result of the (last) authentication operation.
        /// </summary>
        public bool IsAuthenticated { get; private set; }

        /// <summary>
        /// Gets the account related to the (last) authentication operation.
        /// </summary>
        public IAccount Account { get; private set; }

        /// <summary>
        /// Gets the last authentication failure.
        /// </summary>
        public Exception Exception { get; private set; }
    }
}
