/*
 * Notification variant whose constructors all mark it as Remote, optionally setting title, message
 * and user info.
 */
using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Services.PushNotification
{
    public class RemoteNotification : Notification
    {

        public RemoteNotification()
        {
            Type = NotificationType.Remote;
        }

        /// <summary>
        /// Passes the guid to the base constructor and then sets the type to Remote.
        /// </summary>
        public RemoteNotification(Guid guid)
            : base(guid)
        {
            Type = NotificationType.Remote;
        }

        /// <summary>
        /// Chains to the full constructor with null user info.
        /// </summary>
        public RemoteNotification(string title, string message)
            : this(title, message, null)
        {
        }

        public RemoteNotification(string title, string message, Dictionary<string, object> userInfo)
        {
            Title = title;
            Type = NotificationType.Remote;
            Message = message;
            UserInfo = userInfo;
        }
    }
}
