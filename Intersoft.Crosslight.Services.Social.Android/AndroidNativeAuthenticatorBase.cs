/*
 * Signs in to social services through Android's AccountManager, using accounts already stored on
 * the device, instead of a web login. The manager is created lazily from the last activity, and
 * that activity is also handed to token requests. AuthenticateAsync succeeds only on the silent
 * path, when no user interaction or forced login is asked for and an account can be found.
 * CreateRequest attaches the manager's cached token to a NativeRequest. ReauthorizeAsync discards
 * the cached token and asks for a fresh one. The Android Account travels inside each IAccount
 * under the "nativeaccount" property, which every token method reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Accounts;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.RestClient.Auth;
using Intersoft.Crosslight.Services.Auth;

namespace Intersoft.Crosslight.Services.Social.Android
{
    using Account = global::Android.Accounts.Account;
    using Log = global::Android.Util.Log;

    [global::Android.Runtime.Preserve]
    public abstract class AndroidNativeAuthenticatorBase : WebNavigationAuthenticatorBase,
                                                           ISupportReauthorize,
                                                           IAuthenticatorInitializer<OAuth2RequestData>,
                                                           IAuthenticatorInitializer
    {
        /// <summary>
        /// Cached manager; stays null until a context has been found.
        /// </summary>
        private AccountManager __manager;

        private IAccountManagerCallback __callback;

        /// <summary>
        /// Context the manager is built from; it is also passed as the activity to GetAuthToken
        /// when it is one, and stays null while no activity exists.
        /// </summary>
        private Context __appContext;

        /// <summary>
        /// Returns null while no last activity is available and retries on each access; once a
        /// manager is built it is kept for the life of the authenticator.
        /// </summary>
        protected virtual AccountManager AccountManager
        {
            get
            {
                if (__manager == null)
                {
                    if (__appContext == null)
                    {
                        __appContext = AndroidUtility.GetLastActivity();
                    }

                    if (__appContext != null)
                    {
                        __manager = AccountManager.Get(__appContext);
                    }
                }

                return __manager;
            }
        }

        /// <summary>
        /// Created on first use and shared by every token request this instance makes.
        /// </summary>
        internal IAccountManagerCallback Callback
        {
            get
            {
                if (__callback == null)
                {
                    __callback = new AccountManagerCallback();
                }

                return __callback;
            }
        }

        public string AppId { get; set; }

        public override int Precedence
        {
            get { return 1; }
        }

        public string Scope { get; set; }

        public override bool SupportsUserInteraction
        {
            get { return true; }
        }

        public override Task<IAuthenticationResult> AuthenticateAsync(IWebAuthenticationContext authenticationContext)
        {
            AuthenticateOptions options = authenticationContext.Options;

            // Example: options with AllowUserInteraction true skip this block and fall through to
            // the faulted task, even when an account is stored.
            if (options == null || (!options.AllowUserInteraction && !options.ForceLogin))
            {
                Account androidAccount = null;
                // An account given by the context wins over the first stored account for this
                // ServiceId.
                IAccount account = authenticationContext.Account ?? GetStoredAccount();

                if (account != null)
                {
                    androidAccount = account.GetProperty<Account>("nativeaccount");
                    // GetServiceIdentifier throws NotSupportedException here, synchronously, for
                    // any service other than Facebook or Twitter, before a task is returned.
                    var future = AccountManager.GetAuthToken(androidAccount,
                                                GetServiceIdentifier(account.ServiceId),
                                                null,
                                                __appContext as Activity,
                                                Callback,
                                                new Handler(message => { Log.WriteLine(LogPriority.Info, "AndroidNativeAuthenticatorBase", message.ToString()); }));

                    // The account is authenticated once the account manager hands out its token; a
                    // failed token request faults the task with the account manager's error.
                    return Task.Run(() =>
                    {
                        // Blocking on Result happens on a pool thread, not the caller's; the token
                        // value itself is not used.
                        var tokenResult = future.Result;
                        return (IAuthenticationResult)new AuthenticationResult(account);
                    });
                }
            }

            // Without an account, or when user interaction or a forced login is asked for, the
            // returned task is faulted with an AuthenticationException.
            var result = new TaskCompletionSource<IAuthenticationResult>();
            result.TrySetException(new AuthenticationException("Unable to find a valid account from the store while user interaction is not allowed."));
            return result.Task;
        }

        /// <summary>
        /// Passes the Android account's Name together with the account to the two-argument
        /// overload.
        /// </summary>
        protected virtual IAccount CreateAccount(Account androidAccount)
        {
            return CreateAccount(androidAccount.Name, androidAccount);
        }

        /// <summary>
        /// Throws if the account carries no "nativeaccount" property, because its Type is read
        /// straight away. The token that the account manager holds for the account goes with the
        /// request as its access_token.
        /// </summary>
        public override IWebRequest CreateRequest(Uri uri, IAccount account, HttpMethod method = HttpMethod.Get, IDictionary<string, string> parameters = null)
        {
            var androidAccount = account.GetProperty<Account>("nativeaccount");

            AccountManager.GetAccounts();
            AccountManager.GetAuthToken(androidAccount, androidAccount.Type, null, AndroidUtility.GetLastActivity(), Callback, null);

            // PeekAuthToken only reads the manager's cache; when it returns null the request is
            // built without an access_token.
            var accessToken = AccountManager.PeekAuthToken(androidAccount, androidAccount.Type);
            if (accessToken != null)
                parameters = new Dictionary<string, string>(parameters ?? new Dictionary<string, string>()) { { "access_token", accessToken } };

            return new NativeRequest(uri, method, account, parameters);
        }

        /// <summary>
        /// Case-insensitive, e.g. "Facebook" and "facebook" both give "com.facebook.auth.login"; a
        /// null serviceId throws NullReferenceException from ToLower.
        /// </summary>
        protected virtual string GetServiceIdentifier(string serviceId)
        {
            switch (serviceId.ToLower())
            {
                case "facebook":
                    return "com.facebook.auth.login";
                case "twitter":
                    return "com.twitter.android.auth.login";
                default:
                    throw new NotSupportedException("Unsupported service '" + serviceId + "'");
            }
        }

        /// <summary>
        /// Takes the first account of this service's type; returns null when the device holds none.
        /// </summary>
        public override IAccount GetStoredAccount()
        {
            var accounts = AccountManager.GetAccountsByType(GetServiceIdentifier(ServiceId));

            if (accounts.Length != 0)
            {
                return CreateAccount(accounts.FirstOrDefault());
            }

            return null;
        }

        /// <summary>
        /// Empty: results of a web login are not recorded by this authenticator.
        /// </summary>
        protected override void OnAuthenticatedFromWeb(string username, IDictionary<string, string> accountProperties)
        {}

        public Task<IAccount> ReauthorizeAsync(IAccount account)
        {
            if (account == null)
            {
                throw new ArgumentNullException("account");
            }

            var androidAccount = account.GetProperty<Account>("nativeaccount");

            if (androidAccount == null)
            {
                throw new NotSupportedException("Account type '" + account.GetType().FullName + "' is not supported.");
            }

            var result = new TaskCompletionSource<IAccount>();

            string type = GetServiceIdentifier(account.ServiceId);
            // Invalidating the cached token makes the following GetAuthToken fetch a new one
            // instead of returning the old token.
            AccountManager.InvalidateAuthToken(type, AccountManager.PeekAuthToken(androidAccount, type));
            var future = AccountManager.GetAuthToken(androidAccount,
                                        GetServiceIdentifier(account.ServiceId),
                                        null,
                                        __appContext as Activity,
                                        Callback,
                                        new Handler(message => {}));

            // On success the task completes with the same account instance; any error from the
            // future faults the task.
            Task.Run(() =>
            {
                try
                {
                    var tokenResult = future.Result;
                    result.TrySetResult(account);
                }
                catch (Exception ex)
                {
                    result.TrySetException(ex);
                }
            });

            return result.Task;
        }

        /// <summary>
        /// Maps ClientId to AppId and copies Scope, AuthorizeUrl and RedirectUrl into the login
        /// settings; a null authData throws NullReferenceException.
        /// </summary>
        public virtual void InitializeAuthenticator(OAuth2RequestData authData)
        {
            AppId = authData.ClientId;
            Scope = authData.Scope;

            LoginUrl = authData.AuthorizeUrl;
            RedirectUrl = authData.RedirectUrl;
        }

        /// <summary>
        /// A null authData fails the type test and then throws NullReferenceException from GetType.
        /// </summary>
        void IAuthenticatorInitializer.InitializeAuthenticator(Object authData)
        {
            if (authData is OAuth2RequestData)
            {
                InitializeAuthenticator(authData as OAuth2RequestData);
            }
            else
            {
                throw new NotSupportedException("The auth request data type '" + authData.GetType().FullName + " ' is not supported by this authenticator.");
            }
        }
    }
}
