/*
 * Turns a serialized local notification into either a scheduled alarm or a shown notification. A
 * broadcast with the Alarm action carries the notification as JSON in the "NotificationData"
 * extra. OnReceive shows it at once when it is already due, and otherwise registers it with
 * AlarmManager, whose pending broadcast later arrives with the AlarmResult action built by
 * InitializeResultIntent. A shown notification either goes to the active application's
 * IApplicationService or is posted to the status bar, with an optional tap target rebuilt from the
 * "LaunchIntent" extra. AlarmNotificationService registers its own receiver instance and
 * rebroadcasts each start intent so the same receiver path handles it.
 */
using System;
using System.IO;
using Java.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Media;
using Android.Support.V4.App;
using IParcelable = Android.OS.IParcelable;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Receives the status of the Alarm. 
    /// </summary>
    [BroadcastReceiver(Exported = false)]
    [IntentFilter(new[] { "Intersoft.Crosslight.Android.AlarmResult" },
        Priority = 1000)]
    [IntentFilter(new[] { "Intersoft.Crosslight.Android.Alarm" },
        Priority = 1000)]
    public class AlarmManagerBroadcastReceiver : BroadcastReceiver
    {
        // Counter shared by all receiver instances, so a receiver created by the system for each
        // broadcast continues from the last id used in this process.
        private static int lastUsedNotificationId;

        // Copies each UserInfo entry into the launch intent using the PutExtra overload that
        // matches the value's runtime type. Branches are tried in order and the first match wins,
        // so a Bundle is stored as a Bundle even though it also implements IParcelable. A value
        // that matches no branch, including null, is left out of the intent without error.
        private void ApplyUserInfoIntoIntent(Intent launchIntent, LocalNotification notification)
        {
            // A null or empty UserInfo leaves the intent unchanged.
            if (notification.UserInfo != null && notification.UserInfo.Count > 0)
            {
                foreach (var item in notification.UserInfo)
                {
                    var value = item.Value as Bundle;

                    if (value != null)
                    {
                        launchIntent.PutExtra(item.Key, item.Value as Bundle);
                    }
                    else if (item.Value is IParcelable)
                    {
                        launchIntent.PutExtra(item.Key, item.Value as IParcelable);
                    }
                    else if (item.Value is IParcelable[])
                    {
                        launchIntent.PutExtra(item.Key, item.Value as IParcelable[]);
                    }
                    else if (item.Value is bool)
                    {
                        // Value types are matched by their exact boxed type, so a boxed int
                        // reaches only the int branch and is never widened to long.
                        launchIntent.PutExtra(item.Key, (bool)item.Value);
                    }
                    else if (item.Value is bool[])
                    {
                        launchIntent.PutExtra(item.Key, item.Value as bool[]);
                    }
                    else if (item.Value is byte[])
                    {
                        launchIntent.PutExtra(item.Key, item.Value as byte[]);
                    }
                    else if (item.Value is char)
                    {
                        launchIntent.PutExtra(item.Key, (char)item.Value);
                    }
                    else if (item.Value is char[])
                    {
                        launchIntent.PutExtra(item.Key, item.Value as char[]);
                    }
                    else if (item.Value is double)
                    {
                        launchIntent.PutExtra(item.Key, (double)item.Value);
                    }
                    else if (item.Value is double[])
                    {
                        launchIntent.PutExtra(item.Key, item.Value as double[]);
                    }
                    else if (item.Value is float)
                    {
                        launchIntent.PutExtra(item.Key, (float)item.Value);
                    }
                    else if (item.Value is float[])
                    {
                        launchIntent.PutExtra(item.Key, item.Value as float[]);
                    }
                    else if (item.Value is int)
                    {
                        launchIntent.PutExtra(item.Key, (int)item.Value);
                    }
                    else if (item.Value is int[])
                    {
                        launchIntent.PutExtra(item.Key, item.Value as int[]);
                    }
                    else if (item.Value is ISerializable)
                    {
                        launchIntent.PutExtra(item.Key, item.Value as Java.IO.ISerializable);
                    }
                    else if (item.Value is Java.Lang.ICharSequence)
                    {
                        launchIntent.PutExtra(item.Key, item.Value as Java.Lang.ICharSequence);
                    }
                    else if (item.Value is Java.Lang.ICharSequence[])
                    {
                        launchIntent.PutExtra(item.Key, item.Value as Java.Lang.ICharSequence[]);
                    }
                    else if (item.Value is long)
                    {
                        launchIntent.PutExtra(item.Key, (long)item.Value);
                    }
                    else if (item.Value is long[])
                    {
                        launchIntent.PutExtra(item.Key, item.Value as long[]);
                    }
                    else if (item.Value is sbyte)
                    {
                        launchIntent.PutExtra(item.Key, (sbyte)item.Value);
                    }
                    else if (item.Value is short)
                    {
                        launchIntent.PutExtra(item.Key, (short)item.Value);
                    }
                    else if (item.Value is short[])
                    {
                        launchIntent.PutExtra(item.Key, item.Value as short[]);
                    }
                    else if (item.Value is string)
                    {
                        launchIntent.PutExtra(item.Key, (string)item.Value);
                    }
                    else if (item.Value is string[])
                    {
                        launchIntent.PutExtra(item.Key, item.Value as string[]);
                    }
                    else if (item.Value is byte[])
                    {
                        launchIntent.PutExtra(item.Key, ObjectExtensions.ToByteArray(item.Value));
                    }
                }
            }
        }

        // Builds the PendingIntent that opens an activity when the notification is tapped. It
        // returns null when the received intent carries no "LaunchIntent" extra, or when that
        // intent does not resolve to an activity in this application's own package.
        private PendingIntent CreateLaunchIntent(Context context, LocalNotification notification, Intent intent)
        {
            // The whole notification is serialized to JSON again so the opened activity receives
            // the same data that arrived in the broadcast.
            var notificationData = SimpleJson.SerializeObject(notification);

            var launchIntent = intent.GetParcelableExtra("LaunchIntent") as Intent;

            if (launchIntent != null)
            {
                var target = launchIntent.ResolveActivity(context.PackageManager);

                if (target == null || target.PackageName != context.PackageName)
                    return null;

                // Pinning the resolved component makes the intent explicit, so it opens exactly
                // the activity checked above.
                launchIntent.SetComponent(target);

                // SetFlags replaces any flags the stored intent had with SingleTop, so an instance
                // already on top of the task receives the intent instead of a new one being
                // stacked.
                Intent resultIntentLaunch = launchIntent
                    .PutExtra("InitiatedByNotification", true)
                    .PutExtra("NotificationData", notificationData)
                    .SetFlags(ActivityFlags.SingleTop);

                // The same JSON is also stored under "NotificationData" on the most recent
                // activity, when there is one, through ManagedPropertyBag.
                var currentActivity = AndroidUtility.GetLastActivity();

                if (currentActivity != null)
                {
                    ManagedPropertyBag.SetValue(currentActivity, "NotificationData", notificationData);
                }

                ApplyUserInfoIntoIntent(resultIntentLaunch, notification);

                // The receiver's hash code is the request code, and UpdateCurrent means a matching
                // existing PendingIntent keeps its identity but takes these new extras.
                return PendingIntent.GetActivity(context, this.GetHashCode(), resultIntentLaunch,
                    PendingIntentFlags.UpdateCurrent);
            }

            return null;
        }

        // Schedules the broadcast that will later show the notification. The alarm delivers the
        // AlarmResult intent from InitializeResultIntent, keyed by the NotificationRequestCode
        // extra (-1 when absent). Scheduling again with the same code therefore reuses the same
        // PendingIntent, and AlarmManager replaces the earlier alarm for it.
        private void CreateAlarmManager(Context context, Intent intent, LocalNotification notification)
        {
            var alarmManager = context.GetSystemService(Context.AlarmService) as AlarmManager;

            if (alarmManager != null)
            {
                int notificationCode = intent.GetIntExtra(Constants.NotificationRequestCode, -1);
                Intent resultIntent = InitializeResultIntent(intent, context);

                var broadcastPending = PendingIntent.GetBroadcast(context, notificationCode, resultIntent, PendingIntentFlags.UpdateCurrent);

                long trigger, triggerElapsedRealtime;
                // The due time is converted from wall-clock time to the elapsed-realtime clock
                // used by the ElapsedRealtimeWakeup alarms below. For example, a notification due
                // in five minutes gives trigger = 300000, and with SystemClock.ElapsedRealtime()
                // at 1000000 the alarm time is 1300000.
                TimeSpan t = notification.ScheduledDate.Subtract(DateTime.Now);
                trigger = (long)t.TotalMilliseconds;
                triggerElapsedRealtime = SystemClock.ElapsedRealtime() + trigger;
                var repeatInterval = (int)notification.RepeatInterval;
               
                // A RepeatInterval that casts to -1 means no repetition, so only an AutoRepeat
                // notification with a real interval takes the repeating path. Any other value not
                // handled by the switch below throws ArgumentOutOfRangeException.
                if (notification.AutoRepeat && repeatInterval != -1)
                {
                    var alarmManagerRepeatInterval = AlarmManager.IntervalDay;
                    var interval = (DateTimeInterval)repeatInterval;
                    var currentDate = DateTime.Now;
                    // new TimeSpan(long) takes ticks, so this date is the current time advanced by
                    // triggerElapsedRealtime ticks. It is used only to size the Month and Year
                    // intervals.
                    var notificationDateAfterSkip = currentDate.Add(new TimeSpan(triggerElapsedRealtime));
                    DateTime nextMonth;
                    DateTime nextYear;

                    switch (interval)
                    {
                        // Fixed intervals are in milliseconds: 1000 for a second, 60000 for a
                        // minute, and seven AlarmManager days for a week.
                        case DateTimeInterval.Second:
                            alarmManagerRepeatInterval = 1000;
                            break;
                        case DateTimeInterval.Minute:
                            alarmManagerRepeatInterval = 60000;
                            break;
                        case DateTimeInterval.Hour:
                            alarmManagerRepeatInterval = AlarmManager.IntervalHour;
                            break;
                        case DateTimeInterval.Day:
                            alarmManagerRepeatInterval = AlarmManager.IntervalDay;
                            break;
                        case DateTimeInterval.Week:
                            alarmManagerRepeatInterval = AlarmManager.IntervalDay*7;
                            break;
                        // Month and Year have no fixed length, so the interval is the distance
                        // from notificationDateAfterSkip to the same calendar position one month
                        // or year later, measured once. For example, from 10 April 09:00 the next
                        // month is 10 May 09:00, giving 30 days, or 2592000000 ms. AddMonths
                        // clamps the day, so 31 January becomes the last day of February.
                        case DateTimeInterval.Month:
                            var tempMonthDate =
                                new DateTime(notificationDateAfterSkip.Year, notificationDateAfterSkip.Month,
                                    notificationDateAfterSkip.Day,
                                    notificationDateAfterSkip.Hour, notificationDateAfterSkip.Minute,
                                    notificationDateAfterSkip.Second, notificationDateAfterSkip.Millisecond);
                            nextMonth = tempMonthDate.AddMonths(1);

                            alarmManagerRepeatInterval = (long)(nextMonth - notificationDateAfterSkip).TotalMilliseconds;
                            break;
                        case DateTimeInterval.Year:
                            var tempYearDate =
                                new DateTime(notificationDateAfterSkip.Year, notificationDateAfterSkip.Month,
                                    notificationDateAfterSkip.Day,
                                    notificationDateAfterSkip.Hour, notificationDateAfterSkip.Minute,
                                    notificationDateAfterSkip.Second, notificationDateAfterSkip.Millisecond);
                            nextYear = tempYearDate.AddYears(1);

                            alarmManagerRepeatInterval = (long)(nextYear - notificationDateAfterSkip).TotalMilliseconds;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // SetRepeating keeps that single computed interval for every later firing.
                    alarmManager.SetRepeating(AlarmType.ElapsedRealtimeWakeup,
                        triggerElapsedRealtime,
                        alarmManagerRepeatInterval,
                        broadcastPending);
                }
                else
                {
                    // The one-shot path sets a single wakeup alarm at the computed
                    // elapsed-realtime moment.
                    if (triggerElapsedRealtime != -1)
                    {
                        alarmManager.Set(AlarmType.ElapsedRealtimeWakeup, triggerElapsedRealtime, broadcastPending);
                    }

                    // Handler() binds to the current thread's looper. After triggerElapsedRealtime
                    // + 1000 ms, the callback cancels the pending broadcast and stops the service
                    // named by the received intent.
                    var handler = new Handler();
                    handler.PostDelayed(() =>
                    {
                        alarmManager.Cancel(broadcastPending);
                        context.StopService(intent);
                    }, triggerElapsedRealtime + 1000);
                }
            }
        }

        // Posts a status-bar notification through NotificationCompat, built from the
        // notification's title and message, the application's icons, lights, vibration and sound.
        // It opens the activity from CreateLaunchIntent when one was produced.
        private void CreateNotification(Context context, LocalNotification notification, Intent intent)
        {
            var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;

            if (notificationManager != null)
            {
                var builder =
                    new NotificationCompat.Builder(context)
                    .SetContentTitle(notification.Title);

                builder.SetContentText(notification.Message);
                builder.SetTicker(notification.Message);
                builder.SetSmallIcon(AndroidUtility.GetApplicationIconId(context));
                builder.SetLargeIcon(AndroidUtility.GetApplicationIcon(context));
                // The lights use the given colour, on for 500 ms and off for 300 ms.
                builder.SetLights(0xFF0000, 500, 300);

                var launchIntent = CreateLaunchIntent(context, notification, intent);

                // Vibration is added only when the device has a vibrator; the pattern waits 2000
                // ms, then vibrates for 2000 ms.
                var vibrator = context.GetSystemService("vibrator") as Vibrator;
                if (vibrator.HasVibrator)
                {
                    builder.SetVibrate(new long[] { 2000, 2000 });
                }

                if (launchIntent != null)
                {
                    builder.SetContentIntent(launchIntent);
                }
                // AutoCancel removes the notification from the status bar once the user taps it.
                builder.SetAutoCancel(true);

                if (!string.IsNullOrEmpty(notification.SoundName))
                {
                    // SoundName is matched to a raw resource by its file name without extension,
                    // so "alert.mp3" looks up the raw resource "alert".
                    var resourceName = Path.GetFileNameWithoutExtension(notification.SoundName);

                    var resourceId = AndroidUtility.GetResourceIdFromResourceString(context, resourceName, "raw");
                    builder.SetSound(AndroidUtility.GetUriFromResourceId(context, resourceId));
                }
                else
                {
                    builder.SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification));
                }

                // Each call takes a fresh id from GenerateNotificationId, so a new notification is
                // added beside earlier ones instead of replacing them.
                notificationManager.Notify(GenerateNotificationId(), builder.Build());
            }
        }

        // Decides where a due notification goes. With an IApplicationService registered, an app
        // that is not Active gets a status-bar notification and an Active one gets
        // OnNotificationReceived. Without the service, the status-bar notification is always
        // posted.
        private void ShowNotification(Context context, LocalNotification notification, Intent intent)
        {
            var service = ServiceProvider.GetService<IApplicationService>();

            if (service != null)
            {
                if (service.State != ApplicationState.Active)
                {
                    CreateNotification(context, notification, intent);
                }

                if (service.State == ApplicationState.Active)
                {
                    service.OnNotificationReceived(notification);
                }
            }
            else
            {
                CreateNotification(context, notification, intent);
            }
        }

        /// <summary>
        /// This method is called when the BroadcastReceiver is receiving an Intent broadcast.
        /// </summary>
        /// <param name="context">The Context in which the receiver is running.</param>
        /// <param name="intent">The Intent being received.</param>
        public override void OnReceive(Context context, Intent intent)
        {
            // Both handled actions rely on the notification being present as JSON under
            // "NotificationData".
            var stringData = intent.GetStringExtra("NotificationData");

            var notification = SimpleJson.DeserializeObject<LocalNotification>(stringData);

            // An Alarm intent whose ScheduledDate is now or already past is shown at once;
            // otherwise it is scheduled. The AlarmResult intent produced by that schedule is
            // always shown.
            if (intent.Action == "Intersoft.Crosslight.Android.Alarm")
            {
                if (notification.ScheduledDate <= DateTime.Now)
                {
                    ShowNotification(context, notification, intent);
                }
                else
                {
                    CreateAlarmManager(context, intent, notification);
                }
            }
            else if (intent.Action == "Intersoft.Crosslight.Android.AlarmResult")
            {
                ShowNotification(context, notification, intent);
            }
        }

        // Reads and writes the static counter, so all instances draw ids from one sequence within
        // the process.
        private int CurrentNotification
        {
            get
            {
                return lastUsedNotificationId;
            }

            set
            {
                lastUsedNotificationId = value;
            }
        }

        // Returns the next notification id by incrementing the counter and returning the new
        // value, so ids start at 1. When the counter has reached Int32.MaxValue it first resets to
        // 0, so the id after 2147483647 is 1 rather than an overflowed negative number.
        private int GenerateNotificationId()
        {
            if (CurrentNotification == Int32.MaxValue)
            {
                CurrentNotification = 0;
            }

            var taskBeforeLimitReached = CurrentNotification;
            CurrentNotification = taskBeforeLimitReached + 1;

            return CurrentNotification;
        }

        // Builds the AlarmResult broadcast that the alarm will deliver. It copies the notification
        // JSON and the request code, identifier, title, message and repeat interval extras from
        // the source intent, using -1 for missing integers. It also adds the application's icons
        // and the default notification sound URI.
        private Intent InitializeResultIntent(Intent sourceIntent, Context context)
        {
            var intent = new Intent("Intersoft.Crosslight.Android.AlarmResult")
                .PutExtra("NotificationData", sourceIntent.GetStringExtra("NotificationData"))
                .PutExtra(Constants.NotificationRequestCode, sourceIntent.GetIntExtra(Constants.NotificationRequestCode, -1))
                .PutExtra(Constants.NotificationIdentifier, sourceIntent.GetIntExtra(Constants.NotificationIdentifier, -1))
                .PutExtra(Constants.NotificationTitle, sourceIntent.GetStringExtra(Constants.NotificationTitle))
                .PutExtra(Constants.NotificationMessage, sourceIntent.GetStringExtra(Constants.NotificationMessage))
                .PutExtra(Constants.NotificationSmallIcon, AndroidUtility.GetApplicationIconId(context))
                .PutExtra(Constants.NotificationLargeIcon, AndroidUtility.GetApplicationIcon(context))
                .PutExtra(Constants.NotificationSound, RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                .PutExtra(Constants.NotificationRepeatInterval, sourceIntent.GetIntExtra(Constants.NotificationRepeatInterval, -1));
            // On Ice Cream Sandwich or higher, the broadcast is limited to this application's
            // package.
            if (AndroidUtility.IsIceCreamSandwichOrHigher())
            {
                intent.SetPackage(context.PackageName);
            }

            // The original "LaunchIntent" is carried over so CreateLaunchIntent can still build
            // the tap target when the AlarmResult arrives.
            intent.PutExtra("LaunchIntent",
                sourceIntent.GetParcelableExtra("LaunchIntent") as Intent);

            return intent;
        }
    }

    /// <summary>
    /// Receive local notifications from the operating system(Older versions).
    /// </summary>
    [Service(Exported = false)]
    [IntentFilter(new[] { "Intersoft.Crosslight.Android.Alarm" })]
    public class AlarmNotificationService : Service
    {
        // The receiver this service registers for the Alarm action in OnCreate.
        private AlarmManagerBroadcastReceiver alarmManagerBroadcastReceiver;

        private AlarmManagerBroadcastReceiver CurrentReceiver
        {
            get
            {
                return alarmManagerBroadcastReceiver;
            }

            set
            {
                alarmManagerBroadcastReceiver = value;
            }
        }

        /// <summary>
        /// Invoked when the service is binded.
        /// </summary>
        /// <param name="intent">An Intent object that can be used to interact with the caller.</param>
        /// <returns>An object representing the communication channel with the service.</returns>
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        /// <summary>
        /// Called by the system every time a client starts the service.
        /// </summary>
        /// <param name="intent">The Intent that was used to start the service.</param>
        /// <param name="flags">The start request flags.</param>
        /// <param name="startId">A unique integer representing this specific request to start.</param>
        /// <returns>Indicates the desired behavior when the service is destroyed.</returns>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // The start intent is rebroadcast through the application context, so any receiver
            // matching its action, such as the one registered in OnCreate, handles it. NotSticky
            // means the system does not recreate the service for this start after killing it.
            ApplicationContext.SendBroadcast(intent);
            return StartCommandResult.NotSticky;
        }

        /// <summary>
        /// Called by the system when the service is created.
        /// </summary>
        public override void OnCreate()
        {
            // This receiver is registered at runtime for the Alarm action, in addition to the one
            // declared through the attributes on AlarmManagerBroadcastReceiver.
            CurrentReceiver = new AlarmManagerBroadcastReceiver();
            RegisterReceiver(CurrentReceiver, new IntentFilter("Intersoft.Crosslight.Android.Alarm"));

            base.OnCreate();
        }

        /// <summary>
        /// Called by the system when the service is destroyed.
        /// </summary>
        public override void OnDestroy()
        {
            var receiver = CurrentReceiver;

            if (receiver != null)
            {
                // Only the receiver's managed wrapper is disposed here; unregistering happens in
                // OnUnbind.
                CurrentReceiver.Dispose();
            }

            base.OnDestroy();
        }

        /// <summary>
        /// Invoked when the service is unbinded.
        /// </summary>
        /// <param name="intent">An Intent object that can be used to interact with the caller.</param>
        /// <returns>An object representing the communication channel with the service.</returns>
        public override bool OnUnbind(Intent intent)
        {
            var receiver = CurrentReceiver;

            if (receiver != null)
            {
                // Unregisters the receiver registered in OnCreate when one exists.
                UnregisterReceiver(receiver);
            }

            return base.OnUnbind(intent);
        }
    }
}
