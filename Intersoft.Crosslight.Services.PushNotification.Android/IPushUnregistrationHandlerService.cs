/*
 * Declares the service contract that handles a push unregistration intent received by an Android
 * IntentService.
 */
using Android.App;
using Android.Content;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Services.PushNotification.Android
{
	public interface IPushUnregistrationHandlerService : IService
	{
		void HandleUnregistration (IntentService intentService, Context context, Intent intent);			
	}
}
