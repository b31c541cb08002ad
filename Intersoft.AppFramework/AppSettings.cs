/*
 * Holds application configuration: service URLs, synchronization and push-notification options,
 * local database location and name, and a free-form Properties bag. The constructor fills in
 * defaults, and every other property is a plain settable value with no validation.
 */
using Intersoft.Crosslight;
using System;
using System.Collections.Generic;

namespace Intersoft.AppFramework
{
    public class AppSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AppSettings"/> class.
        /// </summary>
        public AppSettings()
        {
            // Defaults
            this.LocalDatabaseLocation = LocalFolderKind.Local;
            // Defaults: the local database goes in the local folder, synchronization loads all
            // data, and synchronized date-times are treated as UTC.
            this.DataSynchronizationMode = DataSynchronizationMode.LoadAll;
            this.DateTimeSynchronizationMode = DateTimeKind.Utc;
            this.Properties = new Dictionary<string, object>();
            // 150 seconds, which is two and a half minutes.
            this.SynchronizationTimeOut = TimeSpan.FromSeconds(150);
        }

        public string AuthenticationUrl { get; set; }
        
        public string BaseAppUrl { get; set; }

        public string BaseImageUrl { get; set; }

        public DataSynchronizationMode DataSynchronizationMode { get; set; }

        public DateTimeKind DateTimeSynchronizationMode { get; set; }

        public bool EnableDataSynchronization { get; set; }

        public bool EnablePushNotification { get; set; }
        
        public string IdentityServiceUrl { get; set; }

        public LocalFolderKind LocalDatabaseLocation { get; set; }

        public string LocalDatabaseName { get; set; }

        /// <summary>
        /// The setter is private, so the dictionary made in the constructor is the only one;
        /// callers add or change entries in it rather than replacing it.
        /// </summary>
        public Dictionary<string, object> Properties { get; private set; }

        public string PushNotificationServiceUrl { get; set; }

        public PushRegistrationMode PushRegistrationMode { get; set; }
        
        public bool RequiresInternetConnection { get; set; }
        
        public string RestServiceUrl { get; set; }
        
        public bool RunSynchronizationOnBackgroundThread { get; set; }
        
        public string SingleSignOnAppId { get; set; }
        
        public TimeSpan SynchronizationTimeOut { get; set; }
        
        public string WebServerUrl { get; set; }
    }
}
