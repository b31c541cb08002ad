using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.PushNotification;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.SQLite;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.Services.Auth;
using Intersoft.Crosslight.Services.PushNotification;
using cyleTec.Data;
using cyleTec.ViewModels;

namespace cyleTec.Infrastructure
{
    /// <summary>
    /// The app's application service. It registers what the app-wide view models and the sign-in
    /// need (the app settings, the account and user services, the app state and the store
    /// settings) and starts the app at the sign-in screen. The service addresses come from
    /// <see cref="ServiceSettings"/>; the local database and its synchronization are set up before
    /// the first data download (SynchronizationSetup). After sign-in the register registers for
    /// push messages: the token it receives is registered for the signed-in user, and a message
    /// received is shown on the screen, or as a notification while the app is in the background.
    /// </summary>
    public class ExpressAppService : ApplicationServiceBase
    {
        /// <summary>
        /// The sender id of the app's messaging project, which the register registers with.
        /// </summary>
        public const string PushSenderId = "cyleTecPos";

        public ExpressAppService(IApplicationContext context)
            : base(context)
        {
            var appSettings = new AppSettings();
            appSettings.LocalDatabaseName = "cyleTec.db3";
            appSettings.EnableDataSynchronization = true;
            appSettings.RequiresInternetConnection = true;

            Container.Current.RegisterInstance(appSettings);
            Container.Current.RegisterInstance(new CommerceAppSettings());
            Container.Current.RegisterInstance(new AppViewModel());
            Container.Current.RegisterInstance(new OrderViewModel());

            // The diagnostics' log viewers read the application's log.
            Container.Current.RegisterInstance<ILogRepository>(Intersoft.Crosslight.Logging.Android.LogRepository.Current);
            // It keeps debug entries while the diagnostics' "Enable Debug Info" is on.
            Intersoft.Crosslight.Logging.Android.LogRepository.Current.IncludesDebug = () => Container.Current.Resolve<CommerceAppSettings>().GeneralSettings.EnableDebugInfo;

            // Every REST repository gets its own client, which reads and writes the app's domain
            // types by their type names.
            Container.Current.Register<IRestClient>(null, c => new RestClient { TypeResolver = new CyleTecEntityTypeResolver() });

            // The local database (AppSettings.LocalDatabaseName) is opened through the framework's
            // SQLite connection; the SQLite service asks the container for this factory.
            Container.Current.Register<System.Func<string, ISQLiteAsyncConnection>>(null, c => path => new SQLiteAsyncConnection(path));

            // Created when first resolved, after the service addresses have been applied; the
            // sign-in sends the store id along.
            Container.Current.Register<IUserRepository, StoreUserRepository>();

            ServiceProvider.AddService<IAuthenticationService, AuthenticationService>();
            ServiceProvider.AddService<IUserService, UserService>();
            ServiceProvider.AddService<IAccountService, WebApiAccountService>();
            ServiceProvider.AddService<IUserSettingsService, UserSettingsService>();
            ServiceProvider.AddService<ILocalizationService, AppLocalizationService>();

            // Push messages: 018's receivers put their notification icon into these settings; the
            // token received is registered through the push repository (PushNotificationServiceUrl).
            var push = new PushNotificationService();
            push.Initialize(new PushNotificationSettings { GoogleProjectId = PushSenderId });
            ServiceProvider.AddService<IPushNotificationService>(push);
            ServiceProvider.AddService<IPushRegistrationService, PushRegistrationService>();
            Container.Current.Register<IPushNotificationRepository, PushNotificationRepository>();
        }

        /// <summary>
        /// Registers the token the messaging service gave this register for the signed-in user
        /// (called on the push intent service's thread).
        /// </summary>
        public override void OnDeviceTokenReceived(DeviceToken token)
        {
            base.OnDeviceTokenReceived(token);

            var registration = ServiceProvider.GetService<IPushRegistrationService>();
            if (registration.ShouldRegisterDeviceTokenAsync(token).Result)
                registration.RegisterDeviceTokenAsync(token, ServiceProvider.GetService<IUserService>().GetCurrentUser()).Wait();
        }

        /// <summary>
        /// Shows a push message in a message box over the screen shown while the app is on the
        /// screen; in the background 018's message handler posts it as a notification instead.
        /// </summary>
        public override void OnNotificationReceived(Notification notification)
        {
            base.OnNotificationReceived(notification);

            if (this.State == ApplicationState.Active && notification is RemoteNotification)
            {
                var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IMessagePresenter>();
                var shown = BindingManager.GetLastViewContext(null);
                presenter.SetOwner(shown != null ? shown.ViewModel : null);
                presenter.Show(notification.Message, notification.Title);
            }
        }

        public override void OnStart(StartParameter parameter)
        {
            base.OnStart(parameter);

            // The sign-in screen is the account service's login screen as well.
            ServiceProvider.GetService<IAccountService>().Initialize(typeof(HomeViewModel));

            this.GetContext().RootViewModelType = typeof(HomeViewModel);
        }
    }
}
