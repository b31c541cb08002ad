/*
 * Runs an interactive web sign-in by opening a modal view for ViewModelType and handing the caller
 * a task that settles when that view closes. The web view reports each URL through OnNavigating or
 * OnNavigated. Those merge the query and fragment parameters, send an "error" entry to
 * OnResponseError, and send a redirect-URL match to OnNavigatedToRedirectPage. Both paths close
 * ActiveViewModel with a NavigationResult, and the navigation callback turns its data into the
 * task's result, fault or cancellation. The pending completion source and ActiveViewModel are
 * shared state that the callback clears. OAuth1RequestData and OAuth2RequestData are plain holders
 * for request settings.
 */
#region Intersoft.Crosslight.Services.Auth.WebNavigationAuthenticatorBase
namespace Intersoft.Crosslight.Services.Auth
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Intersoft.Crosslight.RestClient;
    using Intersoft.Crosslight.RestClient.Auth;

    public abstract partial class WebNavigationAuthenticatorBase : WebAuthenticatorBase, IWebNavigationAuthenticator, IWebAuthenticator
    {
        #region Private Members

        /// <summary>
        /// Pending sign-in task; non-null only between the modal navigation in AuthenticateAsync
        /// and its close callback, and IsCompleted treats null as finished.
        /// </summary>
        private TaskCompletionSource<IAuthenticationResult> authenticationCompletionSource;
        private Uri loginUrl;
        private Uri redirectUrl;
        /// <summary>
        /// View model shown during sign-in, set from outside; while it is null, OnResponseError
        /// throws instead of closing a view and OnAuthenticatedFromWeb does nothing.
        /// </summary>
        private IViewModel activeViewModel;

        #endregion

        #region Public Properties

        /// <summary>
        /// Returned as-is by GetLoginUrlAsync.
        /// </summary>
        public Uri LoginUrl
        {
            get { return this.loginUrl; }
            set { this.loginUrl = value; }
        }

        /// <summary>
        /// UrlMatchesRedirect reads its Host and LocalPath, so it must be set before any URL
        /// without an "error" parameter is processed.
        /// </summary>
        public Uri RedirectUrl
        {
            get { return this.redirectUrl; }
            set { this.redirectUrl = value; }
        }

        /// <summary>
        /// Raised by RaiseAuthenticated with a null sender.
        /// </summary>
        public event EventHandler Authenticated;

        /// <summary>
        /// Raised only from OnAuthenticatedFromWeb, when a sign-in is pending with an active view
        /// model and the username is non-empty.
        /// </summary>
        public event EventHandler UsernameFetched;

        #endregion

        #region Public Overriden Methods

        /// <summary>
        /// True when no sign-in is pending or its task has already settled; OnNavigating returns
        /// the negation.
        /// </summary>
        public virtual bool IsCompleted
        {
            get { return this.authenticationCompletionSource == null || this.authenticationCompletionSource.Task.IsCompleted; }
        }

        public IViewModel ActiveViewModel
        {
            get { return this.activeViewModel; }
            set { this.activeViewModel = value; }
        }

        /// <summary>
        /// Returns the pending task if one exists, opens a modal sign-in view when the context
        /// allows user interaction, and otherwise returns a completed task with an empty
        /// AuthenticationResult.
        /// </summary>
        public override Task<IAuthenticationResult> AuthenticateAsync(IWebAuthenticationContext authenticationContext)
        {
            IAuthenticationResult authResult = null;
            var interactive = false;

            // A second call during a sign-in shares the first call's task rather than opening
            // another view.
            if (this.authenticationCompletionSource != null)
                return this.authenticationCompletionSource.Task;

            // Interactive only when this authenticator supports it, the context has neither an
            // account nor a request, and its options allow user interaction.
            if (this.SupportsUserInteraction && authenticationContext.Account == null && authenticationContext.Request == null &&
                authenticationContext.Options != null && authenticationContext.Options.AllowUserInteraction)
            {
                this.authenticationCompletionSource = new TaskCompletionSource<IAuthenticationResult>();

                // Navigates modally from the root view model and passes this authenticator as the
                // parameter; a false return from Navigate becomes an InvalidOperationException.
                if (!(ServiceProvider.GetService<IApplicationService>().GetContext().RootViewModel as INavigable).NavigationService.Navigate
                        (new NavigationTarget(this.ViewModelType, new NavigationParameter(NavigationMode.Modal, this) { EnsureNavigationContext = true }), result =>
                        {
                            // Runs when the modal view closes, with the action and data given to
                            // NavigationService.Close.
                            var action = result.Action;

                            switch (action)
                            {
                                // Any action other than Cancel is read from the result data: an
                                // IAuthenticationResult completes the task, an Exception faults
                                // it, and any other type faults it with the type name. With null
                                // data the task is cancelled.
                                default:
                                    var data = result.Data;

                                    if (data != null)
                                    {
                                        if ((authResult = data as IAuthenticationResult) != null)
                                            this.authenticationCompletionSource.TrySetResult(authResult);
                                        else if (result.Data is Exception)
                                            this.authenticationCompletionSource.TrySetException((Exception)result.Data);
                                        else
                                            this.authenticationCompletionSource.TrySetException(new InvalidOperationException("Unsupported result data '" + result.Data.GetType().FullName + "'"));
                                    }
                                    else
                                        this.authenticationCompletionSource.TrySetCanceled();
                                    break;
                                // A cancelled view always cancels the task, whatever data it
                                // carries.
                                case NavigationResultAction.Cancel:
                                    this.authenticationCompletionSource.TrySetCanceled();
                                    break;
                            }

                            // Clearing both fields lets the next AuthenticateAsync call start a
                            // new sign-in and makes IsCompleted true.
                            this.ActiveViewModel = null;
                            this.authenticationCompletionSource = null;
                        })
                    )
                    throw new InvalidOperationException("Navigation failed due to an exception. Most likely cause is unable to locate the view context for the type '" + this.ViewModelType.FullName + "'.");

                return this.authenticationCompletionSource.Task;
            }

            // Only the non-interactive path reaches here, so the caller gets an already completed
            // task holding a new AuthenticationResult.
            if (!interactive)
                authResult = new AuthenticationResult();

            return Task.FromResult(authResult);
        }

        /// <summary>
        /// Default returns an empty username.
        /// </summary>
        public virtual Task<string> GetUsernameAsync(IDictionary<string, string> accountProperties)
        {
            return Task.FromResult(string.Empty);
        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Example: with AccountServiceId "a" and ServiceId "b", the account gets "authserviceid" =
        /// "b" unless that property is already set; when the two ids are equal or AccountServiceId
        /// is empty, no such property is added.
        /// </summary>
        protected virtual IAccount CreateAccount(string userName, object nativeAccount = null)
        {
            var account = new Account(userName, AccountServiceId);

            if (nativeAccount != null)
            {
                account.Properties.Add("isnativeaccount", "true");
                account.Properties.Add("nativeaccount", nativeAccount);
            }

            if (!string.IsNullOrEmpty(AccountServiceId) && AccountServiceId != ServiceId && string.IsNullOrEmpty(account.GetProperty("authserviceid")))
                account.Properties["authserviceid"] = ServiceId;

            return account;
        }

        /// <summary>
        /// Gets the URL where the user will visit in order to login and authorize the application. This is a mandatory step in OAuth authentication process
        /// </summary>
        /// <returns>Url that user must visit in order to authorize the app</returns>
        public virtual Task<Uri> GetLoginUrlAsync()
        {
            return Task.FromResult(this.LoginUrl);
        }

        /// <summary>
        /// Invoked when the web-view is navigating to an Uri.
        /// </summary>
        public virtual bool OnNavigating(Uri url)
        {
            // Decodes both URL parts, processes them, and returns false once no sign-in is pending
            // or its task has settled.
            var query = AuthUtility.FormDecode(url.Query);
            IDictionary<string, string> fragment = null;

            fragment = AuthUtility.FormDecode(url.Fragment);

            this.ProcessWebResponse(url, query, fragment);

            return !this.IsCompleted;
        }

        /// <summary>
        /// Invoked when the web-view has navigated to an Uri.
        /// </summary>
        public virtual void OnNavigated(Uri url)
        {
            // Same processing as OnNavigating, without a return value.
            var query = AuthUtility.FormDecode(url.Query);
            IDictionary<string, string> fragment = null;

            fragment = AuthUtility.FormDecode(url.Fragment);

            this.ProcessWebResponse(url, query, fragment);
        }

        /// <summary>
        /// During a sign-in, closes the view with Done and an AuthenticationException as data,
        /// which the AuthenticateAsync callback turns into a faulted task; with no pending sign-in
        /// or no active view model it throws instead.
        /// </summary>
        public virtual void OnResponseError(string errorDescription)
        {
            if (this.authenticationCompletionSource != null && this.ActiveViewModel != null)
            {
                (this.ActiveViewModel as INavigable).NavigationService.Close(new NavigationResult(NavigationResultAction.Done, new AuthenticationException(errorDescription)));
                return;
            }

            throw new AuthenticationException(errorDescription);
        }

        /// <summary>
        /// Same as the string overload, but keeps the given exception as the inner exception and
        /// uses its message.
        /// </summary>
        public virtual void OnResponseError(Exception error)
        {
            if (this.authenticationCompletionSource != null && this.ActiveViewModel != null)
            {
                (this.ActiveViewModel as INavigable).NavigationService.Close(new NavigationResult(NavigationResultAction.Done, new AuthenticationException(error.Message, error)));
                return;
            }

            throw new AuthenticationException(error.Message, error);
        }

        protected virtual void ProcessWebResponse(Uri url, IDictionary<string, string> query, IDictionary<string, string> fragment)
        {
            // Fragment values override query values with the same key; for example query "error=x"
            // and fragment "error=y" give "y".
            var response = new Dictionary<string, string>(query);

            foreach (var kv in fragment)
                response[kv.Key] = kv.Value;

            if (response.ContainsKey("error"))
            {
                // The "error_description" text, when present, replaces the "error" code as the
                // reported message.
                var details = response["error"];

                if (response.ContainsKey("error_description"))
                    details = response["error_description"];

                // A URL carrying an error is never checked against the redirect URL.
                this.OnResponseError(details);
            }
            else if (UrlMatchesRedirect(url))
                this.OnNavigatedToRedirectPage(url, query, fragment);
        }

        private bool UrlMatchesRedirect(Uri url)
        {
            return url.Host == RedirectUrl.Host && url.LocalPath == RedirectUrl.LocalPath;
        }

        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        protected void RaiseAuthenticated()
        {
            if (this.Authenticated != null)
                this.Authenticated(null, EventArgs.Empty);
        }

        /// <summary>
        /// Invoked when the web-view navigates to the provided redirect URL.
        /// This method is accountable for extracting information using the 
        /// provided URL query / fragment information. 
        /// </summary>
        protected virtual void OnNavigatedToRedirectPage(Uri url, IDictionary<string, string> query, IDictionary<string, string> fragment)
        {
            // Default handling raises Authenticated, then passes an empty username and only the
            // fragment parameters on, ignoring the query; overrides can extract other values.
            this.RaiseAuthenticated();
            this.OnAuthenticatedFromWeb(string.Empty, fragment);
        }

        /// <summary>
        /// Creates the account from the given properties and closes the browser view
        /// </summary>
        /// <param name="username">Username of the account</param>
        /// <param name="accountProperties">Properties of the account, such as the access token for subsequent API calls</param>
        protected virtual void OnAuthenticatedFromWeb(string username, IDictionary<string, string> accountProperties)
        {
            // Without a pending sign-in and an active view model, nothing happens: no event, no
            // account and no close.
            if (this.authenticationCompletionSource != null && this.ActiveViewModel != null)
            {
                if (!string.IsNullOrEmpty(username) && this.UsernameFetched != null)
                    this.UsernameFetched(null, EventArgs.Empty);

                // Built directly rather than through CreateAccount, so no native-account or
                // "authserviceid" properties are added here.
                var account = new Account(username, this.AccountServiceId, accountProperties);
                // The result of OnAuthenticated becomes the close data; when it is an
                // IAuthenticationResult, the AuthenticateAsync callback completes the task with
                // it, and the close itself runs on the UI thread.
                var authResult = this.OnAuthenticated(account);

                ((IServiceAccessor)this.ActiveViewModel).GetService<IViewService>().RunOnUIThread(()
                    => ((INavigable)this.ActiveViewModel).NavigationService.Close(new NavigationResult(NavigationResultAction.Done, authResult)));
            }
        }

        #endregion
    }
}
#endregion Intersoft.Crosslight.Services.Auth.WebNavigationAuthenticatorBase

#region Intersoft.Crosslight.Services.Auth.OAuth1RequestData
namespace Intersoft.Crosslight.Services.Auth
{
    using Intersoft.Crosslight.Services.Auth.OAuth;

    /// <summary>
    /// Adds no members to OAuthWorkflow beyond a parameterless constructor.
    /// </summary>
    public class OAuth1RequestData : OAuthWorkflow
    {
        public OAuth1RequestData()
        {
        }
    }
}
#endregion Intersoft.Crosslight.Services.Auth.OAuth1RequestData

#region Intersoft.Crosslight.Services.Auth.OAuth2RequestData
namespace Intersoft.Crosslight.Services.Auth
{
    using System;

    /// <summary>
    /// Plain settings holder for an OAuth 2 request; no property is validated or required here.
    /// </summary>
    public class OAuth2RequestData
    {
        public Uri AccessTokenUrl { get; set; }
        public Uri AuthorizeUrl { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public Uri RedirectUrl { get; set; }
        public string Scope { get; set; }
    }
}
#endregion Intersoft.Crosslight.Services.Auth.OAuth2RequestData
