/*
 * When a social network service exists and has Facebook registered, adds SocialLoginActivity to
 * the application context's exported types; otherwise it does nothing.
 */
using Android.Runtime;
using Intersoft.Crosslight.Services.Social;

namespace Intersoft.Crosslight.Services.Social.Android
{
    [Preserve]
    public class ServiceInitializer : IServiceInitializer
    {
        public void InitializeServices(Intersoft.Crosslight.IApplicationHost host)
        {
            var socialService = ServiceProvider.GetService<ISocialNetworkService>();
            var authService = ServiceProvider.GetService<IAuthenticationService>();
            var appService = ServiceProvider.GetService<IApplicationService>();

            if (socialService != null && socialService.IsRegistered("Facebook"))
            {
                // Assumes the application service is available whenever the Facebook check passes.
                appService.GetContext().AddExportedType(typeof (SocialLoginActivity));
            }
        }
    }
}
