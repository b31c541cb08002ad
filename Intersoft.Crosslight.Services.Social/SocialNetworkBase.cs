/*
 * Provides a shared base for social network clients: it signs a user in through the authenticators
 * registered for ServiceId, keeps the resulting account and authenticator in a LoginSession, and
 * runs API requests through that session. SignInAsync tries each authenticator in turn: first with
 * a stored account, then silently, then interactively. OnSignedIn installs the new session.
 * EnsureAuthorizedRequest wraps a request delegate and signs in on demand. When the request fails
 * with an Unauthorized or Forbidden SocialException, it reauthorizes or signs out and retries.
 * FetchAsync and RequestCoreAsync build a GET request from the session, parse JSON and map HTTP
 * failures to the SocialException kinds that drive those retries.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.Services.Auth;
using System.Net;

namespace Intersoft.Crosslight.Services.Social
{
    public abstract class SocialNetworkBase : ISocialNetwork
    {
        /// <summary>
        /// Recursion guard for the relogin path in EnsureAuthorizedRequest. It is true only while
        /// the nested retry call runs, so a second rejection inside that call throws instead of
        /// signing out and recursing again.
        /// </summary>
        private bool autoReauthorized;
        private string clientId;
        private string clientSecret;
        private bool autoReauthorize;
        private bool autoRelogin;
        /// <summary>
        /// Set by SignOutAsync and cleared by a successful reauthorize or by
        /// EnsureAuthorizedRequest once it copies the value into options.ForceLogin.
        /// </summary>
        private bool forceLogin;
        private string accountServiceId;
        private ILoginSession session;

        public abstract string ServiceId { get; }

        /// <summary>
        /// The session starts empty. AccountServiceId is still null here, so it always defaults to
        /// the subclass's ServiceId, and the string overload then replaces it. Reauthorize and
        /// relogin are both enabled by default.
        /// </summary>
        protected SocialNetworkBase()
        {
            Session = new LoginSession();

			if (string.IsNullOrEmpty(AccountServiceId))
				AccountServiceId = ServiceId;

			AutoReauthorize = true;
			AutoRelogin = true;
        }
        protected SocialNetworkBase(string accountServiceId)
            : this()
        {
            AccountServiceId = accountServiceId;
        }

        public string ClientId
        {
            get { return clientId; }
            protected set { clientId = value; }
        }

        public string ClientSecret
        {
            get { return clientSecret; }
            protected set { clientSecret = value; }
        }

        public bool AutoReauthorize
        {
            get { return autoReauthorize; }
            set { autoReauthorize = value; }
        }

        public bool AutoRelogin
        {
            get { return autoRelogin; }
            set { autoRelogin = value; }
        }

        public bool ForceLogin
        {
            get { return forceLogin; }
            private set { forceLogin = value; }
        }

		public string AccountServiceId
		{
			get { return accountServiceId; }
			set { accountServiceId = value; }
		}

        public virtual ILoginSession Session
        {
            get { return session; }
            private set { session = value; }
        }

        public virtual Task<IUserProfile> GetProfileAsync(FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        public virtual Task<IPagedSelectResult<IUserProfile>> GetFriendsAsync(int count = -1, string nextPageLink = null, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        public virtual Task ShareAsync(IFeedPost post, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The authenticator list comes from the global IAuthenticationService, keyed by ServiceId.
        /// Its order decides which authenticator SignInAsync tries first.
        /// </summary>
        public virtual IEnumerable<IAuthenticator> GetAuthenticators()
        {
            return ServiceProvider.GetService<IAuthenticationService>().GetAuthenticators(this.ServiceId);
        }

        public virtual Task<IEnumerable<Account>> GetAccountsAsync(CancellationToken token = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        public virtual object GetAuthenticatorRequestData()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Tries each authenticator until one yields an authenticated result, then returns it after
        /// OnSignedIn has replaced the session. Errors from authenticators are collected and, if
        /// none succeeds, thrown together in an AggregateException. An empty authenticator list
        /// throws that exception with no inner exceptions. Cancellation is rethrown at once.
        /// </summary>
        public virtual async Task<IAuthenticationResult> SignInAsync(AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
        {
            List<Exception> exceptions = new List<Exception>();
            IAuthenticationResult authResult = null;

			if (options == null)
				options = new AuthenticateOptions();

            foreach (var currAuth in GetAuthenticators())
            {
                // Each authenticator gets a fresh context built with options argument false. The
                // caller's options only decide which of the steps below run.
                AuthenticationContext authContext = new AuthenticationContext(null, new AuthenticateOptions(false), token);

                object authRequestData = GetAuthenticatorRequestData();

                authResult = null;

                // With ForceLogin set, the stored account is ignored and the silent attempt is
                // skipped, so only the interactive attempt can succeed.
                var storedAccount = options.ForceLogin ? null : currAuth.GetStoredAccount();

                // Runs before the stored-account check, so the authenticator is prepared even when
                // it returns immediately with a stored account.
                InitializeAuthenticator(currAuth, authRequestData);

                if (storedAccount != null)
                {
                    authResult = new AuthenticationResult(storedAccount);
                    // The authenticator is cast to IWebAuthenticator because the session later
                    // uses it to create requests in FetchAsync.
                    OnSignedIn(authResult, (IWebAuthenticator)currAuth);

                    return authResult;
                }

                if (!options.ForceLogin)
                {
                    try
                    {
                        authResult = await currAuth.AuthenticateAsync(authContext);
                    }
                    catch (TaskCanceledException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        exceptions.Add(ex);

                        // An AuthenticationException other than permission denied ends the whole
                        // sign-in. Other errors, including a permission denial, are recorded and
                        // the loop moves on to the interactive attempt or the next authenticator.
                        if (ex is AuthenticationException && !((AuthenticationException)ex).IsPermissionDenied)
							throw ex;
                    }
                }

                // The interactive attempt runs only if the silent one gave nothing or an
                // unauthenticated result, and the caller allows user interaction. For example,
                // ForceLogin with AllowUserInteraction false makes every authenticator fall
                // through to the recorded failure.
                if ((authResult == null || !authResult.IsAuthenticated) && options.AllowUserInteraction)
                {
                    try
                    {
                        authContext.Options.AllowUserInteraction = true;
                        authResult = await currAuth.AuthenticateAsync(authContext);
                    }
                    catch (TaskCanceledException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        exceptions.Add(ex);

						if (ex is AuthenticationException && !((AuthenticationException)ex).IsPermissionDenied)
							throw ex;
                    }
                }

                if (authResult != null)
                {
                    if (authResult.IsAuthenticated)
                    {
                        OnSignedIn(authResult, (IWebAuthenticator)currAuth);

						return authResult;
                    }
                }

				// Reached when neither attempt produced an authenticated result. The recorded
				// message names the authenticator's type.
				exceptions.Add(new AuthenticationException("Unable to sign-in due to possibly incorrect implementation of authenticator '" + currAuth.GetType().FullName + "'"));
            }

            throw new AggregateException("Sign-in failed due to one or more errors. See InnerExceptions for more information.", exceptions);
        }

        public virtual void InitializeServices()
        {

        }

        /// <summary>
        /// Only a logged-in session is signed out; otherwise a completed task is returned. The work
        /// runs on a task-pool task and ends by replacing the session and setting ForceLogin, so
        /// the next sign-in bypasses stored accounts.
        /// </summary>
        public virtual Task SignOutAsync(CancellationToken token = default(CancellationToken))
        {
            if (Session.State == SessionState.LoggedIn)
            {
                return Task.Factory.StartNew(() =>
                    {
                        if (Session.Account != null)
                        {
                            var accountStore = ServiceProvider.GetService<IAccountStoreService>();

                            // Accounts carrying an "isnativeaccount" property are kept in the
                            // account store. All others are deleted so they cannot be restored as
                            // stored accounts.
                            if (Session.Account.GetProperty("isnativeaccount") == null)
                                accountStore.Delete(Session.Account);
                        }

                        Session = new LoginSession();
                        ForceLogin = true;
                    });
            }

            return Task.FromResult(false);
        }
        /// <summary>
        /// Returns true after a successful reauthorize, so the reauthorize branch in
        /// EnsureAuthorizedRequest retries the request. Failures are only logged and return false,
        /// and the relogin path handles the rejection.
        /// </summary>
        public virtual async Task<bool> ReauthorizeAsync(CancellationToken token = default(CancellationToken))
        {
            // Needs a logged-in session whose authenticator implements ISupportReauthorize.
            // Otherwise, or when the authenticator returns no account, the result is false.
            if (Session.State == SessionState.LoggedIn)
            {
                try
                {
                    IWebAuthenticator auth = Session.Authenticator;
                    var authz = auth as ISupportReauthorize;

                    if (authz != null)
                    {
                        IAccount acct = await authz.ReauthorizeAsync(Session.Account);
                        if (acct != null)
                        {
                            // Awaiting the sign-out first matters: it replaces Session, and only
                            // afterwards does OnSignedIn install the reauthorized account. The
                            // ForceLogin flag that sign-out sets is then cleared again.
                            await SignOutAsync();
                            OnSignedIn(new AuthenticationResult(acct), auth);
                            ForceLogin = false;
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    global::Intersoft.Crosslight.Tracer.Log("Reauthorize", "Unable to reauthorize:" + ex.ToString());
                }
            }
            return false;
        }

        /// <summary>
        /// Does nothing unless logged in with an authenticator that implements
        /// ISupportVerification. A verification failure is logged and rethrown to the caller.
        /// </summary>
        public virtual async Task VerifyAsync(CancellationToken token = default(CancellationToken))
        {
            if (Session.State == SessionState.LoggedIn)
            {
                try
                {
                    IWebAuthenticator auth = Session.Authenticator;
                    var authz = auth as ISupportVerification;

                    if (authz != null)
                    {
                        await authz.VerifyAsync(Session.Account);
                    }
                }
                catch (Exception ex)
                {
                    global::Intersoft.Crosslight.Tracer.Log("Verify", "Unable to verify:" + ex.ToString());
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Signs in only when the session state is LoggedOut. The returned value then reflects
        /// whether the session ended up LoggedIn, so any other state yields false without a sign-in
        /// attempt.
        /// </summary>
        public virtual async Task<bool> EnsureSignedInAsync(AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
        {
            if (Session.State == SessionState.LoggedOut)
            {
                IAuthenticationResult result;

                try
                {
                    result = await SignInAsync(options, token);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                if (!result.IsAuthenticated)
                    throw new AuthenticationException("Authentication failed due to an exception. See InnerException for more information.", result.Exception);
            }

            return Session.State == SessionState.LoggedIn;
        }

        /// <summary>
        /// Runs func after ensuring sign-in. Only SocialException is caught for recovery; any other
        /// exception propagates unchanged. Recovery first tries ReauthorizeAsync on Unauthorized
        /// and reruns func once if it returns true. Otherwise, with AutoRelogin, it signs out and
        /// calls itself again with forced login.
        /// </summary>
        public virtual async Task<T> EnsureAuthorizedRequest<T>(Func<Task<T>> func, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
        {
            SocialException ex = null;

            try
            {
				// Null options are replaced with an AuthenticateOptions built with argument true.
				// The same instance is later reused and modified for the relogin call.
				if (options == null)
					options = new AuthenticateOptions(true);

                bool sinIn = await EnsureSignedInAsync(options: options, token: token);

                if (sinIn)
                {
                    try
                    {
                        return await func();
                    }
                    catch (SocialException e)
                    {
                        ex = e;
                    }
                    catch
                    {
                        throw;
                    }

                    // At this point ex is never null, because only a caught SocialException lets
                    // execution continue past the try block.
                    token.ThrowIfCancellationRequested();

                    if (autoReauthorize && ex.Kind == SocialExceptionKind.Unauthorized)
                    {
                        bool reauthorized = false;
                        try
                        {
                            reauthorized = await ReauthorizeAsync(token);
                        }
                        catch (Exception)
                        {
                            throw;
                        }

                        if (reauthorized)
                            return await func();
                    }

                    token.ThrowIfCancellationRequested();

                    // if denied access, auto logout and try relogin
                    if (!autoReauthorized && autoRelogin && (ex.Kind == SocialExceptionKind.Unauthorized || ex.Kind == SocialExceptionKind.Forbidden))
                    {
                        autoReauthorized = true;
                        await SignOutAsync(token);

                        // Sign-out sets ForceLogin only when the session was logged in. In that
                        // case the flag is moved into options, so the nested EnsureSignedInAsync
                        // skips stored and silent sign-in.
                        if (ForceLogin)
                        {
                            if (options != null)
                            {
								options.ForceLogin = true;
                                ForceLogin = false;//  Reset after being processed by SigninAsync
                            }
                        }
                        try
                        {
                            return await EnsureAuthorizedRequest<T>(func, options, token);
                        }
                        finally
                        {
                            autoReauthorized = false;
                        }
                    }
                }

                // Reached when sign-in did not end logged in, or when no recovery branch applied.
                // In the first case ex is null, so the thrown exception has no inner exception.
                if (this.autoReauthorized)
                    this.autoReauthorized = false;

                throw new AuthenticationException("Unable to obtain authorized request.", ex);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Notifies fetchDelegate before and after the request. A response carrying an error is
        /// passed to HandleFetchAsyncException, which in this class always throws. default(T) is
        /// returned only if an override returns normally.
        /// </summary>
        protected async Task<T> RequestCoreAsync<T>(IWebRequest request, Func<JsonObject, T> funcJson, FetchDelegate fetchDelegate = null, String scope = null, IDictionary<String, String> parameters = null, CancellationToken token = default(CancellationToken))
        {
            if (fetchDelegate != null)
                fetchDelegate.Fetching(request);

            IRestResponse response = await request.GetResponseAsync(token);

            if (fetchDelegate != null)
                fetchDelegate.FetchCompleted(response);

            if (response.ErrorException != null || !String.IsNullOrEmpty(response.ErrorMessage))
            {
                Exception exception = response.ErrorException ?? new Exception(response.ErrorMessage);

                this.HandleFetchAsyncException(response, exception);
                return default(T);
            }

            // A body that does not parse to a JSON object, such as a JSON array, is rejected as
            // InvalidResponse. The HandleFetchAsyncResponse hook then sees the parsed object
            // before funcJson maps it to T.
            JsonObject json = SimpleJson.DeserializeObject(response.Content) as JsonObject;

            if (json == null)
                throw new SocialException("Invalid response, expecting JSON response.", SocialExceptionKind.InvalidResponse) { Response = response };

            this.HandleFetchAsyncResponse(response, json);

            return funcJson(json);
        }

        /// <summary>
        /// A non-empty scope is sent as the "fields" parameter. It is added to the caller's
        /// dictionary, and IDictionary.Add throws if "fields" is already present.
        /// </summary>
        protected virtual Task<T> FetchAsync<T>(Uri uri, Func<JsonObject, T> funcJson, FetchDelegate fetchDelegate = null, String scope = null, IDictionary<String, String> parameters = null, CancellationToken token = default(CancellationToken))
        {
            if (!String.IsNullOrEmpty(scope))
            {
                if (parameters == null)
                    parameters = new Dictionary<string, string>();
                parameters.Add("fields", scope);
            }

            // The request is created by the session's authenticator for the session's account, so
            // this expects a signed-in session such as the one EnsureAuthorizedRequest provides.
            IWebRequest request = this.Session.Authenticator.CreateRequest(uri, this.Session.Account, HttpMethod.Get, parameters);
            this.InitializeFetchRequest(request);

            return RequestCoreAsync<T>(request, funcJson, fetchDelegate, scope, parameters, token);
        }

        protected virtual void InitializeFetchRequest(IWebRequest request)
        {

        }

        protected virtual void HandleFetchAsyncException(IRestResponse response, Exception exception)
        {
            // BadRequest is treated like Unauthorized, so a 400 response also triggers reauthorize
            // or relogin in EnsureAuthorizedRequest. Any other status becomes kind Other, which
            // that method does not retry.
            switch (response.StatusCode)
            {
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.BadRequest:
                    throw new SocialException("Unauthorized", exception, SocialExceptionKind.Unauthorized) { Response = response };
                case HttpStatusCode.Forbidden:
                    throw new SocialException("Forbidden", exception, SocialExceptionKind.Forbidden) { Response = response };
                default:
                    throw new SocialException("Request failed due to an exception: " + exception.Message, exception, SocialExceptionKind.Other);
            }
        }

        protected virtual void HandleFetchAsyncResponse(IRestResponse response, JsonObject json)
        {
        }

        /// <summary>
        /// Request data is passed only to authenticators that implement IAuthenticatorInitializer,
        /// and only when it is non-null.
        /// </summary>
        protected virtual void InitializeAuthenticator(IAuthenticator auth, object authRequestData)
        {
            var authz = auth as IAuthenticatorInitializer;
            if (authz != null && authRequestData != null)
            {
                authz.InitializeAuthenticator(authRequestData);
            }
        }

        /// <summary>
        /// Replaces the whole session instead of updating it, so the account and authenticator
        /// always change together.
        /// </summary>
        protected virtual void OnSignedIn(IAuthenticationResult authResult, IWebAuthenticator authenticator)
        {
            Session = new LoginSession(authResult.Account, authenticator);
        }
    }
}
