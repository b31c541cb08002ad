/*
 * Turns application lifecycle, navigation, notification and sync callbacks into informational log
 * entries through the Logger that EventSource supplies. No method changes state or returns a
 * value; each only formats a message and logs it, so callers can invoke them in any order. The two
 * constructors only forward to the base, the second passing a Type on to it.
 */
using System;
using Intersoft.Crosslight;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Provides eventing mechanism that handles <see cref="IApplicationService"/> events.
    /// Use this class to provided basic logging module for any application that uses the service.
    /// </summary>
    public class ApplicationEventSource : EventSource<ApplicationServiceBase>, IApplicationEventSource
    {
        public ApplicationEventSource()
        {
        }

        public ApplicationEventSource(Type type)
            : base(type)
        {
        }

        public void Activated()
        {
            this.Logger.Info("Application Activated.");
        }

        public void Deactivated()
        {
            this.Logger.Info("Application Deactivated.");
        }

        public void DeviceTokenReceived(DeviceToken token)
        {
            // Token and OperatingSystem are read from token directly, so token must not be null.
            this.Logger.InfoFormat("Device Token Received : {0}, {1}", token.Token, token.OperatingSystem);
        }

        public void Navigated(IViewModel viewModel, NavigatedParameter parameter)
        {
            // Only the runtime type's simple name is written, without its namespace, so viewModel
            // must not be null.
            this.Logger.InfoFormat("Navigated to : {0}", viewModel.GetType().Name);
        }

        public void NotificationReceived(Notification notification)
        {
            // Only SoundName goes into the message text; the whole notification is passed as a
            // second argument to Info.
            this.Logger.Info(string.Format("Notification received : {0}", notification.SoundName), notification);
        }

        public void Paused()
        {
            this.Logger.Info("Application Paused.");
        }

        public void Resumed()
        {
            this.Logger.Info("Application Resumed.");
        }

        public void SyncCancelled(SyncContext context)
        {
            this.Logger.Info("Application Sync Cancelled.");
        }

        public void Started()
        {
            this.Logger.Info("Application Started.");
        }

        public void Synced(SyncContext context)
        {
            this.Logger.Info("Application Synced.");
        }

        public void Terminated()
        {
            this.Logger.Info("Application Terminated.");
        }
    }
}
