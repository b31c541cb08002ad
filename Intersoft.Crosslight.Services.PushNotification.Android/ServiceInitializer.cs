/*
 * Registers default Android push notification implementations at application startup, skipping any
 * type that is already registered so that earlier registrations take precedence. The provider goes
 * into the push service's own container, the delegate into the current IoC container, and the
 * three handler services into the service provider.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Containers;

namespace Intersoft.Crosslight.Services.PushNotification.Android
{
	public class ServiceInitializer : IServiceInitializer
	{
		public virtual void InitializeServices (IApplicationHost host)
		{
			var service = ServiceProvider.GetService<IPushNotificationService> ();
			// Without a registered push notification service, no provider is registered at all.
			if (service != null) {
				if (!service.Container.CanResolve<IPushNotificationProvider> ()) { 
					service.Container.Register<IPushNotificationProvider, PushNotificationProvider> ();
				}
			}
			
			if (!IocContainer.Current.CanResolve<IPushNotificationDelegate> ()) { 
				IocContainer.Current.Register<IPushNotificationDelegate, PushNotificationDelegate> ();
			}
			
			if (ServiceProvider.GetService<IPushRegistrationHandlerService> () == null) { 
				ServiceProvider.AddService<IPushRegistrationHandlerService, PushRegistrationHandlerService> ();
			}
			
			if (ServiceProvider.GetService<IPushMessageHandlerService> () == null) { 
				ServiceProvider.AddService<IPushMessageHandlerService, PushMessageHandlerService> ();
			}
			
			if (ServiceProvider.GetService<IPushUnregistrationHandlerService> () == null) { 
				ServiceProvider.AddService<IPushUnregistrationHandlerService, PushUnregistrationHandlerService> ();
			}
		}
	}
}
