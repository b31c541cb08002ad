/*
 * Writes structured log entries for login and social-login events of the user service. Each method
 * builds a message and a dictionary of extra fields, then hands both to the inherited Logger.
 * Login attempts and social-login parameters go to Debug with identifying fields. Every failure
 * goes to Error with the exception's full text, message and stack trace under the same three keys,
 * so failure entries can be read the same way.
 */
using Intersoft.AppFramework.Identity;
using Intersoft.Crosslight;
using System;
using System.Collections.Generic;

namespace Intersoft.AppFramework.Logging
{
    public class UserServiceEventSource : EventSource<UserService>
    {
        public UserServiceEventSource()
            : base() { }

        /// <summary>
        /// Passes the given type on to the base EventSource; the parameterless overload relies on
        /// the base default.
        /// </summary>
        public UserServiceEventSource(Type type)
            : base(type) { }

        /// <summary>
        /// Only the user name enters the message; the authenticator and service ids go in the extra
        /// fields. Account is read at once, so a null account throws a NullReferenceException
        /// before anything is logged.
        /// </summary>
        public void Login(IAccount account)
        {
            string message = string.Format("Login user {0}", account.Username);

            // Capacity 2 matches the two entries added below; adding a field only costs a resize.
            Dictionary<string, object> additionalInformation = new Dictionary<string, object>(2);

            additionalInformation.Add("AuthenticatorServiceId", account.AuthenticatorServiceId);
            additionalInformation.Add("ServiceId", account.ServiceId);

            Logger.Debug(message, additionalInformation);
        }

        /// <summary>
        /// The account contributes only its user name to the message, and the exception fills the
        /// extra fields. Both arguments must be non-null, or building the message or the fields
        /// throws.
        /// </summary>
        public void LoginFailed(IAccount account, Exception exception)
        {
            string message = string.Format("Login failed for user {0}", account.Username);

            Dictionary<string, object> additionalInformation = new Dictionary<string, object>(3);

            additionalInformation.Add("Exception", exception.ToString());
            additionalInformation.Add("Message", exception.Message);
            // StackTrace is null for an exception that was created but never thrown, so this entry
            // can hold null.
            additionalInformation.Add("StackTrace", exception.StackTrace);

            Logger.Error(message, additionalInformation);
        }

        /// <summary>
        /// Logs the raw parameter string at Debug under the key Parameter, with a fixed message.
        /// </summary>
        public void SocialLogin(string parameter)
        {
            string message = "Social Login";

            Dictionary<string, object> additionalInformation = new Dictionary<string, object>(1);

            additionalInformation.Add("Parameter", parameter);

            Logger.Debug(message, additionalInformation);
        }

        /// <summary>
        /// Same field layout as LoginFailed, but with no account, so the message names no user.
        /// </summary>
        public void SocialLoginAuthenticationFailed(Exception exception)
        {
            string message = "Authentication to social login failed.";

            Dictionary<string, object> additionalInformation = new Dictionary<string, object>(3);

            additionalInformation.Add("Exception", exception.ToString());
            additionalInformation.Add("Message", exception.Message);
            additionalInformation.Add("StackTrace", exception.StackTrace);

            Logger.Error(message, additionalInformation);
        }

        /// <summary>
        /// Differs from SocialLoginAuthenticationFailed only in its message text; the fields are
        /// identical.
        /// </summary>
        public void SocialLoginFailed(Exception exception)
        {
            string message = "Social login failed.";

            Dictionary<string, object> additionalInformation = new Dictionary<string, object>(3);

            additionalInformation.Add("Exception", exception.ToString());
            additionalInformation.Add("Message", exception.Message);
            additionalInformation.Add("StackTrace", exception.StackTrace);

            Logger.Error(message, additionalInformation);
        }

        /// <summary>
        /// The message text names Facebook as the service not granted access, whatever exception is
        /// passed.
        /// </summary>
        public void SocialLoginPermissionDenied(Exception exception)
        {
            string message = "Authentication to social login failed. Facebook is not granted to access this app.";

            Dictionary<string, object> additionalInformation = new Dictionary<string, object>(3);

            additionalInformation.Add("Exception", exception.ToString());
            additionalInformation.Add("Message", exception.Message);
            additionalInformation.Add("StackTrace", exception.StackTrace);

            Logger.Error(message, additionalInformation);
        }
    }
}
