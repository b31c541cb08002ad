using System;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.ViewModels;
using cyleTec.Data;
using cyleTec.Infrastructure;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The sign-in screen, the app's root: the cashier signs in to the store with the store id,
    /// user name and password. The account service checks them against the identity service whose
    /// address AppSettings holds; after a successful sign-in the app goes on to load the store's data.
    /// </summary>
    public class HomeViewModel : ViewModelBase
    {
        /// <summary>
        /// The account property that carries the store id to the service.
        /// </summary>
        public const string StoreIdProperty = "StoreId";

        private const string RefusedMessage = "The store id, user name or password is not correct.";

        private string _storeId;
        private string _userName;
        private string _password;
        private bool _storeVisible;
        private bool _isBusy;
        private string _savedStoreId;

        public HomeViewModel()
        {
            this.LoginCommand = new DelegateCommand(ExecuteLogin, CanExecuteLogin);
        }

        public DelegateCommand LoginCommand { get; private set; }

        public string StoreId
        {
            get { return _storeId; }
            set
            {
                if (_storeId != value)
                {
                    _storeId = value;
                    OnPropertyChanged("StoreId");
                    this.LoginCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public string UserName
        {
            get { return _userName; }
            set
            {
                if (_userName != value)
                {
                    _userName = value;
                    OnPropertyChanged("UserName");
                    this.LoginCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public string Password
        {
            get { return _password; }
            set
            {
                if (_password != value)
                {
                    _password = value;
                    OnPropertyChanged("Password");
                    this.LoginCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Whether the store field is shown; the view focuses the field when this turns on.
        /// </summary>
        public bool StoreVisible
        {
            get { return _storeVisible; }
            set
            {
                if (_storeVisible != value)
                {
                    _storeVisible = value;
                    OnPropertyChanged("StoreVisible");
                }
            }
        }

        public bool IsBusy
        {
            get { return _isBusy; }
            private set
            {
                if (_isBusy != value)
                {
                    _isBusy = value;
                    OnPropertyChanged("IsBusy");
                    this.LoginCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // The last store and user are offered again; the sign-in starts at the store field.
            var settingsService = ServiceProvider.GetService<IUserSettingsService>();
            if (settingsService != null)
            {
                var session = await settingsService.Load<StoreSession>();
                if (session != null)
                {
                    this.StoreId = session.StoreId;
                    this.UserName = session.UserName;
                    _savedStoreId = session.StoreId;
                }
            }

            this.StoreVisible = true;
        }

        private bool CanExecuteLogin(object parameter)
        {
            return !this.IsBusy
                && !string.IsNullOrWhiteSpace(this.StoreId)
                && !string.IsNullOrWhiteSpace(this.UserName)
                && !string.IsNullOrEmpty(this.Password);
        }

        private async void ExecuteLogin(object parameter)
        {
            if (!CanExecuteLogin(parameter))
                return;

            this.IsBusy = true;
            this.ActivityPresenter.Show("Signing in", ActivityStyle.Default);

            bool signedIn = false;
            string failure = null;

            try
            {
                if (!await ServiceSettings.ApplyAsync())
                    throw new InvalidOperationException("The address of the store service is not set.");

                var accountService = ServiceProvider.GetService<IAccountService>();

                var account = accountService.CreateEncryptedAccount(this.UserName.Trim(), this.Password);
                account.Properties[StoreIdProperty] = this.StoreId.Trim();

                signedIn = await accountService.SignInAsync(account);

                if (!signedIn)
                    failure = RefusedMessage;
            }
            catch (Exception ex)
            {
                // The authenticator hands on the sign-in's fault wrapped in an AggregateException; a
                // refusal by the identity service is an AuthenticationException.
                Exception error = ex is AggregateException ? ex.GetBaseException() : ex;
                failure = error is AuthenticationException ? RefusedMessage : error.Message;
            }
            finally
            {
                this.ActivityPresenter.Hide();
                this.IsBusy = false;
            }

            if (signedIn)
            {
                var settingsService = ServiceProvider.GetService<IUserSettingsService>();
                if (settingsService != null)
                    await settingsService.Save(new StoreSession { StoreId = this.StoreId.Trim(), UserName = this.UserName.Trim() });

                this.Password = null;

                // The register registers for push messages for the user now signed in (ExpressAppService
                // registers the token it receives).
                await ServiceProvider.GetService<IPushRegistrationService>().RegisterPushNotificationAsync();

                // A register that already holds this store's data (synchronized before) loads it and syncs what
                // changed instead of downloading everything again.
                Data.SynchronizationSetup.EnsureRegistered();
                bool hasLocalData = string.Equals(_savedStoreId, this.StoreId.Trim(), StringComparison.OrdinalIgnoreCase)
                    && await ServiceProvider.GetService<Intersoft.AppFramework.Services.ISynchronizationService>().GetSynchronizationInfoAsync() != null;
                this.NavigationService.Navigate(new NavigationTarget(hasLocalData ? typeof(PosLoadSettingsViewModel) : typeof(ImportViewModel)));
            }
            else
            {
                this.MessagePresenter.Show(failure, "Sign in");
            }
        }
    }
}
