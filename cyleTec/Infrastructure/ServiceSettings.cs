using System;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.Infrastructure
{
    /// <summary>
    /// The address of the store's remote service, read through the user settings service (the
    /// "ServiceSettings.settings" file of the app's local storage), or, when that file has none,
    /// from the environment variable CYMETIA_SERVICE_URL. The addresses in AppSettings are derived
    /// from it: the REST, identity, authentication, push and image services live under it.
    /// </summary>
    public class ServiceSettings
    {
        /// <summary>
        /// The environment variable that gives the service address when the settings file has none.
        /// </summary>
        public const string ServiceUrlVariable = "CYMETIA_SERVICE_URL";

        public ServiceSettings()
        {
        }

        /// <summary>
        /// The base address of the remote service, for example "http://127.0.0.1:5080/".
        /// </summary>
        public string ServiceUrl { get; set; }

        /// <summary>
        /// Loads the settings and fills the service addresses of the registered AppSettings.
        /// Returns false when no service address is set.
        /// </summary>
        public static async Task<bool> ApplyAsync()
        {
            var settingsService = ServiceProvider.GetService<IUserSettingsService>();
            var settings = settingsService != null ? await settingsService.Load<ServiceSettings>() : null;

            string baseUrl = settings != null ? settings.ServiceUrl : null;
            if (string.IsNullOrWhiteSpace(baseUrl))
                baseUrl = Environment.GetEnvironmentVariable(ServiceUrlVariable);

            if (string.IsNullOrWhiteSpace(baseUrl))
                return false;

            baseUrl = baseUrl.Trim();
            if (!baseUrl.EndsWith("/", StringComparison.Ordinal))
                baseUrl += "/";

            var appSettings = Container.Current.Resolve<AppSettings>();
            appSettings.WebServerUrl = baseUrl;
            appSettings.BaseAppUrl = baseUrl;
            appSettings.RestServiceUrl = baseUrl + "api/";
            appSettings.IdentityServiceUrl = baseUrl + "api/identity/";
            appSettings.AuthenticationUrl = baseUrl + "api/auth/";
            appSettings.PushNotificationServiceUrl = baseUrl + "api/push/";
            appSettings.BaseImageUrl = baseUrl + "images/";

            return true;
        }
    }
}
