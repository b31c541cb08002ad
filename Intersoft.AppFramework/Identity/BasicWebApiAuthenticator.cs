/*
 * Authenticates accounts for a Web API. With no request in the context, it logs in through the
 * user service and turns the login task's outcome into an authentication result; otherwise the
 * base authenticator handles it. It also builds colon-joined authorization tokens, and its
 * verification returns a completed task.
 */
using System;
using System.Threading.Tasks;
using Intersoft.Crosslight;
using Intersoft.Crosslight.RestClient.Auth;
using Intersoft.Crosslight.Services.Auth;

namespace Intersoft.AppFramework.Identity
{
    public class BasicWebApiAuthenticator : WebApiAuthenticator, ISupportVerification
    {
		#region Public Members

		public override Task<IAuthenticationResult> AuthenticateAsync(IWebAuthenticationContext authenticationContext)
		{
			if (authenticationContext.Request == null)			
			{
				// Basic authentication to the IUserService.Login						
				return ServiceProvider.GetService<IUserService>().LoginAsync(authenticationContext.Account).ContinueWith<IAuthenticationResult>(task =>
						{
							// The continuation runs on the synchronization context captured at
							// call time. It stays null if the task matches none of the checked
							// states.
							IAuthenticationResult result = null;
							if (task.Exception != null)							
								result = new AuthenticationResult(task.Exception);
							else if (task.IsCanceled)
								result = new AuthenticationResult(new OperationCanceledException("Authentication cancelled"));
							else if (task.IsFaulted)
								result = new AuthenticationResult(task.Exception);
							else if (task.IsCompleted)
								result = OnAuthenticated(authenticationContext.Account);							
							return result;
						}, TaskScheduler.FromCurrentSynchronizationContext());
			}
			return base.AuthenticateAsync(authenticationContext);
		}

		public override string GetAuthorizationToken(IWebAuthenticationContext authenticationContext)
		{
            var account = authenticationContext.Account;
			// This service's own accounts send the stored password hash. Other accounts send the
			// authenticator id twice, then the username.
			if (account.ServiceId == AccountServiceId)
                return String.Format("{0}:{1}:{2}", account.AuthenticatorServiceId, account.Username, account.GetProperty("passwordhash"));
			return String.Format("{0}:{1}:{2}", account.AuthenticatorServiceId, account.AuthenticatorServiceId, account.Username);
		}

        #endregion

		#region ISupportVerification Members

        public virtual System.Threading.Tasks.Task VerifyAsync(IAccount account)
        {
            // Verification succeeds at once, with nothing checked.
            return System.Threading.Tasks.Task.FromResult(true);
        }

		#endregion
	}
}
