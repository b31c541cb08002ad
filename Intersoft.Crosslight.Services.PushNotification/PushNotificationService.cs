/*
 * Keeps the settings passed to Initialize and hands device registration to whichever
 * IPushNotificationProvider the current IoC container resolves. If no provider resolves,
 * registration is skipped without error.
 */
using Intersoft.Crosslight.Containers;

namespace Intersoft.Crosslight.Services.PushNotification
{
    public class PushNotificationService : IPushNotificationService
    {

        private PushNotificationSettings Settings { get; set; }

        /// <summary>
        /// Reads IocContainer.Current on every access instead of caching it, so a container
        /// replaced later is the one used.
        /// </summary>
        public virtual IocContainer Container
        {
            get { return IocContainer.Current; }
        }

        /// <summary>
        /// Returns null until Initialize has been called.
        /// </summary>
        public virtual PushNotificationSettings GetSettings()
        {
            return Settings;
        }

        public virtual void Initialize(PushNotificationSettings settings)
        {
            Settings = settings;
        }

        public virtual void RegisterDevice()
        {
            var registrationProvider = Container.Resolve<IPushNotificationProvider>();
            if (registrationProvider != null)
                registrationProvider.RegisterDevice();
        }
    }
}
