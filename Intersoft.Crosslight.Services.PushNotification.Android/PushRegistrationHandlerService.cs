namespace Intersoft.Crosslight.Services.PushNotification.Android
{
	using global::Android.App;
	using global::Android.Content;

    using System;

    /// <summary>
    /// A <see cref="T:Intersoft.Crosslight.IService"/> implementation which handles push notification registration handling.
    /// 
    /// If you introduce custom registration logic into your application, this service will likely have to be
    /// overriden to do custom intent handling with respect to your registration requests.
    /// </summary>
    public class PushRegistrationHandlerService : IPushRegistrationHandlerService
	{
        /// <summary>
        /// Handles a push notification registration, introduce your custom logic here.
        /// </summary>
        /// <param name="intentService">Intent service.</param>
        /// <param name="context">Context.</param>
        /// <param name="intent">Intent.</param>
        public virtual void HandleRegistration(IntentService intentService, Context context, Intent intent)
		{
            IPushNotificationService service = ServiceProvider.GetService<IPushNotificationService>();

            if (service == null)
                return;

            // The provider is taken from the service container, so a subclass of
            // PushNotificationProvider that is registered there receives the callbacks.
            IPushNotificationProvider provider = service.Container.Resolve<IPushNotificationProvider>();

            if (provider != null)
            {
                // The literal key matches the RegistrationId constant.
                string registrationId = intent.GetStringExtra ("registration_id");

                string error = intent.GetStringExtra (GoogleCloudMessagingIntentService.Error);

                // An error wins over any id sent in the same intent, so success is never reported
                // alongside an error.
                if (!string.IsNullOrEmpty(error))
                {
                    provider.OnRegistrationError(error);

                    return;

                }
                else if (!string.IsNullOrEmpty(registrationId))
                {
                    DeviceToken token = new DeviceToken {
                        OperatingSystem = OSKind.Android, Token = registrationId
                    };

                    provider.OnRegistrationSuccess(token);
                } 
            }

            return;
        }
    }
}
