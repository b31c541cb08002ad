/*
 * Declares the service contract that handles a push registration intent received by an Android
 * IntentService.
 */
using Android.App;
using Android.Content;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Services.PushNotification.Android
{
	public interface IPushRegistrationHandlerService : IService
	{
		void HandleRegistration (IntentService intentService, Context context, Intent intent);
	}
}
