namespace Intersoft.Crosslight.Services.PushNotification.Android
{
    using global::Android.App;
    using global::Android.Content;

    /// <summary>
    /// A <see cref="T:Intersoft.Crosslight.IService"/> implementation which handles push notification unregistration handling.
    /// 
    /// If you introduce custom unregistration logic into your application, this service will likely have to be
    /// overriden to do custom intent handling with respect to your unregistration requests.
    /// </summary>
    public class PushUnregistrationHandlerService : IPushUnregistrationHandlerService
    {
        /// <summary>
        /// Handles a push notification unregistration, introduce your custom logic here.
        /// </summary>
        /// <param name="intentService">Intent service.</param>
        /// <param name="context">Context.</param>
        /// <param name="intent">Intent.</param>
        public virtual void HandleUnregistration(IntentService intentService, Context context, Intent intent)
        {
        }
    }
}
