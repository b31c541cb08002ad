#region Using Directives

using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Mobile;

#endregion

namespace Intersoft.Crosslight.Android.MobileServices
{
	/// <summary>
	/// Represents a native implementation of the <see cref="INotificationService" /> component
	/// for the Android platform.
	/// </summary>
	public class NotificationService : AndroidMobileComponentServiceBase, INotificationService
	{
		private Intent alarmIntent;
		private AlarmManager alarmManager;
		private NotificationManager notificationManager;

		/// <summary>
		/// Releases the unmanaged and, optionally, the managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release managed resources as well.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				if (alarmManager != null)
					alarmManager.Dispose();

				if (notificationManager != null)
					notificationManager.Dispose();

				if (alarmIntent != null)
					alarmIntent.Dispose();
			}
		}

		/// <summary>
		/// Raises the Initialize event.
		/// </summary>
		protected override void OnInitialize()
		{
			if (Owner != null)
			{
				var context = DispatchContext(Owner);

				// Both managers are taken from the owner's context when there is one; the
				// application context below covers a missing owner or a failed lookup.
				notificationManager = (NotificationManager)context.GetSystemService("notification");
				alarmManager = (AlarmManager)context.GetSystemService("alarm");
			}

			if (notificationManager == null)
				notificationManager = AndroidUtility.GetApplicationContext().GetSystemService("notification") as NotificationManager;

			if (alarmManager == null)
				alarmManager = AndroidUtility.GetApplicationContext().GetSystemService("alarm") as AlarmManager;

			// The custom action is what routes the intent to the background alarm service.
			alarmIntent = new Intent("Intersoft.Crosslight.Android.Alarm");
		}

		/// <summary>
		/// Determines whether this instance can support the service functionality.
		/// </summary>
		/// <returns><c>true</c> if this instance is supported; otherwise, <c>false</c>.</returns>
		public override bool IsSupported()
		{
			// Always returns true; the call exists to ensure lazy initialization has run before
			// use.
			if (notificationManager == null)
				Initialize();

			return true;
		}

		/// <summary>
		/// Cancels all local notifications.
		/// </summary>
		public void CancelAllLocalNotifications()
		{
			if (!IsSupported())
				return;

			if (notificationManager != null)
				notificationManager.CancelAll();

			if (Owner != null)
			{
				var context = DispatchContext(Owner);

				if (alarmIntent == null)
					Initialize();

				// Stopping the alarm service cancels every pending schedule, not just the
				// displayed notifications.
				context.StopService(alarmIntent);
			}
		}

		/// <summary>
		/// Cancels a pending local notification based on the specified notification
		/// identifier.
		/// </summary>
		/// <param name="notificationIdentifier">The notification identifier.</param>
		public void CancelLocalNotification(Guid notificationIdentifier)
		{
			if (!IsSupported())
				return;

			if (notificationManager != null)
				notificationManager.Cancel(AndroidUtility.GuidToInt(notificationIdentifier));

			if (Owner != null)
			{
				var context = DispatchContext(Owner);

				if (alarmIntent == null)
					Initialize();

				// Only the alarm scheduled under this identifier's request code is cancelled; the
				// other pending notifications keep theirs.
				var resultIntent = new Intent("Intersoft.Crosslight.Android.AlarmResult");

				if (AndroidUtility.IsIceCreamSandwichOrHigher())
					resultIntent.SetPackage(context.PackageName);

				alarmManager.Cancel(PendingIntent.GetBroadcast(context, AndroidUtility.GuidToInt(notificationIdentifier), resultIntent, PendingIntentFlags.UpdateCurrent));
			}
		}

		/// <summary>
		/// Schedules a local notification with the specified title, and the message text.
		/// </summary>
		/// <param name="message">The message text.</param>
		/// <param name="title">The notification title.</param>
		public void ScheduleLocalNotification(string message, string title)
		{
			ScheduleLocalNotification(new LocalNotification(message, title));
		}

		/// <summary>
		/// Schedules a local notification with the required parameters specified in
		/// the <see cref="LocalNotification" /> instance.
		/// </summary>
		/// <param name="notification">The local notification parameters.</param>
		public void ScheduleLocalNotification(LocalNotification notification)
		{
			if (!IsSupported() || Owner == null || notification == null)
				return;

			var context = DispatchContext(Owner);

			if (alarmManager == null)
				return;

			if (alarmIntent == null)
				Initialize();

			if (AndroidUtility.IsIceCreamSandwichOrHigher())
				alarmIntent.SetPackage(context.PackageName);

			var notificationData = SimpleJson.SerializeObject(notification);
			// The shared intent is reused, so each schedule overwrites the extras from the
			// previous one before starting the service.
			alarmIntent.PutExtra("NotificationData", notificationData);
			alarmIntent.PutExtra(Constants.NotificationRequestCode, AndroidUtility.GuidToInt(notification.Identifier));

			var startActivityType = GetStartActivityUserType();
			var launchIntent = startActivityType != null
				? new Intent(context, startActivityType)
				: new Intent(context, context.GetType());

			alarmIntent.PutExtra("LaunchIntent", (IParcelable)launchIntent);

			context.StartService(alarmIntent);
		}

		// Gets the start activity for the application.
		private Type GetStartActivityUserType()
		{
			var context = ServiceProvider.GetService<IApplicationService>().GetContext();
			// Assumes the application context is an IApplicationHost; otherwise the next line
			// throws NullReferenceException.
			var application = (context.Context as IApplicationHost);

			// Get all non-system assemblies loaded by the application's app domain.
			var assemblies = application.GetLoadedAssemblies().Where(o => !o.FullName.StartsWith("System") && 
				!o.FullName.StartsWith("Microsoft") && !o.FullName.StartsWith("mscorlib") && 
				!o.FullName.ToLowerInvariant().StartsWith("mono"));
			var type = typeof(StartActivity);

			if (assemblies != null && assemblies.Any())
			{
				// Enumerate through each assembly and search for a custom type that extends
				// the Intersoft.Crosslight.Android.StartActivity base class.
				foreach (var assembly in assemblies)
				{
					// The first exported subclass found wins, so the result depends on assembly
					// enumeration order when several exist.
					var startActivityType = assembly.GetExportedTypes().Where(o => o.IsSubclassOf(type)).FirstOrDefault();

					// Found one.
					if (startActivityType != null) return startActivityType;
				}
			}

			// Nothing found.
			return null;
		}
	}
}
