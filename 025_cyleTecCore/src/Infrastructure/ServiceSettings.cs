using System;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.Infrastructure
{
    /// <summary>
    /// The address of the store's remote service, read through the user settings service (the
    /// "ServiceSettings.settings" file of the app's local storage). The addresses in AppSettings
    /// are derived from it: the REST, identity, authentication, push and image services live under it.
    /// </summary>
    public class ServiceSettings
    {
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

            if (settings == null || string.IsNullOrWhiteSpace(settings.ServiceUrl))
                return false;

            string baseUrl = settings.ServiceUrl.Trim();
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
