/*
 * Declares the service contract that processes a push message intent received by an Android
 * IntentService.
 */
using Android.App;
using Android.Content;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Services.PushNotification.Android
{
	public interface IPushMessageHandlerService : IService
	{
		void HandleMessage (IntentService intentService, Context context, Intent intent);
	}
}
