/*
 * Asks Google Cloud Messaging to register the device and passes the outcome on to the application.
 * RegisterDevice sends a registration intent built from the push notification settings; the reply
 * reaches PushRegistrationHandlerService, which calls OnRegistrationSuccess with the token or
 * OnRegistrationError with the error text.
 */
namespace Intersoft.Crosslight.Services.PushNotification.Android
{
    using global::Android.App;

    using global::Android.Content;

    using global::Android.OS;

    using global::Android.Util;

    using Intersoft.Crosslight.Android.MobileServices;

    using Intersoft.Crosslight.Services;

    using Java.Net;


    /// <summary>
    /// Provides the Android logic for the push notification component.
    /// </summary>
    /// <platform name="Android" version="any" />
    [global::Android.Runtime.Preserve]
	public class PushNotificationProvider : AndroidMobileComponentServiceBase, IPushNotificationProvider
	{
        public virtual void OnRegistrationSuccess(DeviceToken deviceToken)
        {
            IApplicationService service = ServiceProvider.GetService<IApplicationService>();

            // Without an application service the token is dropped and no error is raised.
            if (service != null)
            {
                service.OnDeviceTokenReceived(deviceToken);
            }
        }

        public virtual void RegisterDevice()
        {
            IPushNotificationService owner = ServiceProvider.GetService<IPushNotificationService>();

            // Registration is skipped silently when no push notification service is registered.
            if (owner != null)
            {
                Context context = DispatchContext(Owner);

                Intent registrationIntent = new Intent("com.google.android.c2dm.intent.REGISTER");
                registrationIntent.SetPackage("com.google.android.gsf");
                registrationIntent.PutExtra("app", PendingIntent.GetBroadcast(context, 0, new Intent(), 0));
                // The sender value is the project id taken from the push notification settings.
                registrationIntent.PutExtra("sender", owner.GetSettings().GoogleProjectId);

                context.StartService(registrationIntent);
            }
        }

        /// <summary>
        /// Called when the registration reply carries a non-empty error; this base version ignores
        /// it.
        /// </summary>
        public virtual void OnRegistrationError(string errorMessage)
        {
        }
	}
}
