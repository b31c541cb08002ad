using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Services.Auth;
using Intersoft.Crosslight.Services.Social;

namespace Intersoft.AppFramework.Identity
{
    /// <summary>
    /// This class is meant to be customized for your application, if you use registered user for providing additional user data.
    /// This class has common methods using standard .NET WebApi authentication service.
    /// </summary>
    public class WebApiAccountService : IAccountService
    {
        private IAccount _account;

        private Type _loginViewModelType;

        public virtual string ServiceId
        {
            get
            {
                return "WebApi";
            }
        }

        public virtual string AccountServiceId
        {
            get
            {
                // Stored accounts and the default authenticator are keyed by this id, e.g.
                // "WebApi" or "WebApi_MyApp" when a single sign-on app id is set. Changing it
                // hides previously saved accounts.
                if (string.IsNullOrEmpty(SingleSignOnAppId))
                    return ServiceId;
                else
                    return ServiceId + "_" + SingleSignOnAppId;
            }
        }

        public IAccountStoreService AccountStoreService
        {
            get
            {
                return ServiceProvider.GetService<IAccountStoreService>();
            }
        }

        public IAuthenticationService AuthenticationService
        {
            get
            {
                return ServiceProvider.GetService<IAuthenticationService>();
            }
        }

        public ISocialNetworkService SocialNetworkService
        {
            get
            {
                return ServiceProvider.GetService<ISocialNetworkService>();
            }
        }

        /// <summary>
        /// Indicates what social networks are supported.
        /// If a user is registered with a particular service and the service is registered and supported, the account will be used.
        /// </summary>
        public virtual string[] SupportedSocialServices
        {
            get
            {
                // A new array is returned on every call. Override this to add services, and
                // GetAccount searches them in this order.
                return new string[]
                {
                    "Facebook"
                };
            }
        }

        public bool UseSocialProfileId { get; set; }

        private string SingleSignOnAppId
        {
            get
            {
                return Container.Current.Resolve<AppSettings>().SingleSignOnAppId;
            }
        }

        /// <summary>
        /// Create an encrypted account based on the username/password pair.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public virtual IAccount CreateEncryptedAccount(string username, string password)
        {
            return GetDefaultAuthenticator().CreateEncryptedAccount(username, password);
        }

        /// <summary>
        /// This function makes sure we have authenticated account, i.e. we are already signed in and the account is initialized, or asks
        /// the user to sign ine, like in the backstage area of the app, when the authentication expires.
        /// </summary>
        /// <returns></returns>
        public virtual Task<bool> EnsureSignedIn()
        {
            if (GetAccount() != null)
            {
                // we have the account, let's return true
				return Task.FromResult(true);
            }
            else
            {
                // we need to ask the user to sign in
                var current = ServiceProvider.GetService<IApplicationService>().GetContext().RootViewModel;

                // A modal login needs a navigable root to navigate from.
                if (current == null)
                    throw new InvalidOperationException("RootViewModel is not available in this context.");

                if (_loginViewModelType == null)
                    throw new InvalidOperationException("LoginViewModelType is not registered. Please provide the type for the LoginViewModel in the Initialize method.");
				
				TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

                (current as INavigable).NavigationService.Navigate(new NavigationTarget(_loginViewModelType, new NavigationParameter(NavigationMode.Modal)), result =>
                {
                    if (result.Action == NavigationResultAction.Cancel)
                    {
						tcs.TrySetCanceled();
                    }
                    else
                    {
                        bool success = GetAccount() != null;
						tcs.TrySetResult(success);
                    }
                });

				return tcs.Task;
            }
        }

        /// <summary>
        /// Get the account.
        /// </summary>
        /// <remarks>
        /// Check in the tokens storage if there is an account token saved. If not, check in the
        /// secure account storage, if there is an account saved for one of the supported social services.
        /// </remarks>
        /// <returns></returns>
        public virtual IAccount GetAccount()
        {
            // The store is searched only while nothing is cached. The lookup first tries accounts
            // under AccountServiceId, then the authenticators of each supported social service.
            if (_account == null && AccountStoreService != null)
            {
                foreach (var item in AccountStoreService.FindAccounts(AccountServiceId))
                {
                    if (!item.IsDeleted())
                    {
                        _account = item;
                        break;
                    }
                }

                if (_account == null && SocialNetworkService != null)
                {
                    foreach (var item in SupportedSocialServices)
                    {
                        var network = SocialNetworkService.GetSocialNetwork(item);

                        if (network == null)
                            continue;

                        var authenticators = network.GetAuthenticators();

                        foreach (var item2 in authenticators)
                        {
                            var account = AccountStoreService.FindAccount(item2.AccountServiceId);

                            if (account != null && !account.IsDeleted())
                            {
                                _account = account;
                                // This break leaves only the authenticator loop, so the next
                                // supported service is still searched and can replace the account
                                // found.
                                break;
                            }
                        }
                    }
                }
            }

            // A cached account can be marked deleted after it was cached, so it is checked again
            // on every call.
            if (_account != null && _account.IsDeleted())
            {
                _account = null;
            }

            return _account;
        }

        /// <summary>
        /// Initializes the account service with the login view model type (needed to show the login screen).
        /// </summary>
        /// <param name="loginViewModelType">The type of the login view model.</param>
        public virtual void Initialize(Type loginViewModelType)
        {
            _loginViewModelType = loginViewModelType;

            // The default authenticator has to be registered here, before CreateEncryptedAccount
            // or VerifyAsync can resolve it.
            RegisterDefaultAuthenticator();
        }

        /// <summary>
        /// Register the default authenticator for signing in with username and password.
        /// </summary>
        protected virtual void RegisterDefaultAuthenticator()
        {
            AuthenticationService.Register<BasicWebApiAuthenticator>(AccountServiceId);
        }

        /// <summary>
        /// Get the default authenticator for signing in with username and password.
        /// </summary>
        /// <returns></returns>
        protected virtual WebApiAuthenticator GetDefaultAuthenticator()
        {
            return AuthenticationService.GetAuthenticator<BasicWebApiAuthenticator>();
        }

        /// <summary>
        /// Check if a user is authenticated based on authentication token existing in the cache.
        /// </summary>
        /// <remarks>
        /// The authentication token is set via the SignIn method, or when the app is first started and an authentication token 
        /// already exists in its cache.
        /// </remarks>
        /// <returns></returns>
        public virtual bool IsLoggedIn()
        {
            return GetAccount() != null;
        }

        private async System.Threading.Tasks.Task InitializeUser()
        {
            IUserService userService = ServiceProvider.GetService<IUserService>();

            var user = await userService.GetUserAsync(GetAccount());

            if (user != null)
            {
                await userService.SetCurrentUser(user);

                // IsVerified is set after SetCurrentUser has already received the user object.
                user.IsVerified = true;
            }
        }

        /// <summary>
        /// Sign in with the specified account.
        /// </summary>
        /// <param name="account"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public virtual async Task<bool> SignInAsync(IAccount account, AuthenticateOptions options = null)
        {
            var result = await AuthenticationService.AuthenticateAsync(account, options);

            if (result.IsAuthenticated)
            {
                _account = account;

                // The account is cached and persisted only after authentication succeeds. A
                // failure with an exception rethrows it, and a failure without one returns false.
                AccountStoreService.Save(_account);

                await InitializeUser();

                return true;
            }
            else
            {
                if (result.Exception != null)
                    throw result.Exception;
            }

            return false;
        }

        /// <summary>
        /// Sign in with a social service.
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public virtual async Task<bool> SignInSocialAsync(string serviceId, AuthenticateOptions options = null)
        {
            if (options == null)
            {
                // With no options given, AuthenticateOptions is created with true.
                options = new AuthenticateOptions(true);
            }

            var authenticated = await ServiceProvider.GetService<ISocialNetworkService>().SignInAsync(serviceId, options);

            if (authenticated.IsAuthenticated)
            {
                var service = ServiceProvider.GetService<IUserService>();

                var provider = GetAccount();

                // An account that is already stored or cached takes precedence over the one the
                // social sign-in just returned.
                if (provider == null)
                    provider = authenticated.Account;

                var profile = await ServiceProvider.GetService<ISocialNetworkService>().GetProfileAsync(serviceId);

                // Registration below needs an email, so a profile without one stops the sign-in
                // here, before any login or registration call.
                if (string.IsNullOrEmpty(profile.Email))
                {
                    throw new Exception("Unable to retrieve a valid email address from your Facebook account.");
                }

                // With UseSocialProfileId set, a Facebook login is rekeyed to the profile id. The
                // ServiceId and every property of the provider account are copied, so only
                // Username changes.
                if (UseSocialProfileId &&
                    serviceId == "Facebook" &&
                    provider.Username != profile.Id)
                {
                    var newAccount = new Account(profile.Id, provider.ServiceId);
                    foreach (var item in provider.Properties.Keys)
                    {
                        newAccount.Properties[item] = provider.Properties[item];
                    }
                    provider = newAccount;
                }

                try
                {
                    // LoginAsync can fail if the user is not found and the app is configured for self registration
                    var result = await service.LoginAsync(provider);
                    if (result == true)
                    {
                        _account = provider;

                        AccountStoreService.Save(_account);

                        await InitializeUser();

                        return true;
                    }
                }
                catch { }

                var registrationData = new RegistrationData();
                registrationData.UserName = profile.Nickname;
                registrationData.Email = profile.Email;
                registrationData.FirstName = profile.FirstName;
                registrationData.LastName = profile.LastName;
                // FullName gets a space only when LastName is present, e.g. "Jane" + "Doe" gives
                // "Jane Doe" and "Jane" alone stays "Jane". A null FirstName gives "" or " Doe".
                registrationData.FullName = registrationData.FirstName + ((!string.IsNullOrEmpty(registrationData.LastName)) ? " " + registrationData.LastName : "");
                registrationData.BirthDate = profile.BirthDate;
                registrationData.ImageUrl = profile.ImageUrl;

                if (string.IsNullOrEmpty(registrationData.UserName) && !string.IsNullOrEmpty(registrationData.Email))
                {
                    registrationData.UserName = registrationData.Email.Substring(0, registrationData.Email.IndexOf("@"));
                }

                registrationData.UserLogins = new Dictionary<string, string>();
                registrationData.UserLogins.Add(serviceId, provider.Username);

                // The account is cached and saved before RegisterAsync runs. If registration
                // returns false, it is deleted and the cache is cleared.
                _account = provider;

                AccountStoreService.Save(_account);

                bool result2 = await service.RegisterAsync(registrationData);

                if (result2)
                {
                    await InitializeUser();

                    return true;
                }
                else
                {
                    AccountStoreService.Delete(_account);
                    _account = null;
                }
            }

            return false;
        }

        /// <summary>
        /// Sign out the user from WebApi.
        /// </summary>
        public virtual Task SignOutAsync()
        {
            return Task.Factory.StartNew(() =>
            {
                // The cached account is cleared first. Otherwise GetAccount would keep returning
                // it and never search the store again.
                if (_account != null)
                {
                    AccountStoreService.Delete(_account);
                    _account = null;
                }

                var account = GetAccount();

                // Deletion repeats until GetAccount finds nothing, because GetAccount falls back
                // to other stored entries, both for this service id and for each social
                // authenticator. A failed Delete is ignored and the loop retries. If a Delete
                // keeps failing, this loop never ends.
                while (account != null && !account.IsDeleted())
                {
                    try
                    {
                        AccountStoreService.Delete(account);
                    }
                    catch { }

                    account = GetAccount();
                }
            });
        }

        public virtual async Task VerifyAsync()
        {
            if (IsLoggedIn())
            {
                var account = GetAccount();

                try
                {
                    // An account stored under AccountServiceId is verified by the default
                    // authenticator. Any other account is treated as social and verified by its
                    // network.
                    if (account.ServiceId == AccountServiceId)
                    {
                        var verification = GetDefaultAuthenticator() as ISupportVerification;

                        if (verification != null)
                        {
                            await verification.VerifyAsync(account);
                        }
                    }
                    else
                    {
                        var network = SocialNetworkService.GetSocialNetwork(account.AuthenticatorServiceId);

                        if (network != null)
                        {
                            await network.VerifyAsync();
                        }
                    }
                }
                catch (AuthenticationException)
                {
                    throw;
                }
                catch (SocialException)
                {
                    throw;
                }
                catch
                {
                }
            }
        }
    }
}
