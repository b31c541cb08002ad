using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.SQLite;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.Services.Auth;
using cyleTec.Data;
using cyleTec.ViewModels;

namespace cyleTec.Infrastructure
{
    /// <summary>
    /// The app's application service. It registers what the app-wide view models and the sign-in
    /// need (the app settings, the account and user services, the app state and the store
    /// settings) and starts the app at the sign-in screen. The service addresses come from
    /// <see cref="ServiceSettings"/>; the local database and its synchronization are set up before
    /// the first data download (SynchronizationSetup).
    /// </summary>
    public class ExpressAppService : ApplicationServiceBase
    {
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
