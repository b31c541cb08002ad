/*
 * Handles an incoming push notification delivered as an Android Intent.
 */
using Android.Content;

namespace Intersoft.Crosslight.Android
{
    public interface IPushNotificationDelegate
    {
        void OnNotificationReceived (Intent intent);
    }
}
