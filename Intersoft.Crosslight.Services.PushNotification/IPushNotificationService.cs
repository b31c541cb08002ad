/*
 * Service contract that exposes an IoC container, takes push settings through Initialize, returns
 * them through GetSettings, and starts device registration.
 */
using Intersoft.Crosslight.Containers;

namespace Intersoft.Crosslight.Services.PushNotification
{
    public interface IPushNotificationService : IService
    {
        IocContainer Container { get; }

        PushNotificationSettings GetSettings();

        void Initialize(PushNotificationSettings settings);

        void RegisterDevice();

    }
}
