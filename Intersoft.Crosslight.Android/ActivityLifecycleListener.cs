/*
 * Tracks started Android activities and turns platform lifecycle callbacks into calls on the
 * Crosslight IApplicationService. An activity joins the list when it starts and leaves it when it
 * is destroyed. The last entry is treated as the active activity, and the first entry that reports
 * itself as a root view is treated as the root. A start either resumes a running application or
 * marks the activity as pending. The next stop then clears that mark instead of pausing, so the
 * service is paused and deactivated only when nothing is pending and the stopped activity is the
 * latest one started. Root activity starts also deliver stored notifications exactly once.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Intersoft.Crosslight.Containers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
namespace Intersoft.Crosslight.Android
{
	internal class ActivityLifecycleListener : Java.Lang.Object, global::Android.App.Application.IActivityLifecycleCallbacks, IJavaObject, IDisposable
	{
		/// <summary>
		/// Set when an activity starts while the service is not Running; the next OnActivityStopped
		/// clears it and skips pausing.
		/// </summary>
		private Activity pendingActivity;
		/// <summary>
		/// Holds started activities without duplicates, in order of first start, and loses them on
		/// destroy; the last entry is therefore the newest activity still alive.
		/// </summary>
		private List<Activity> activities;
		/// <summary>
		/// The activity most recently passed to OnActivityStarted; only a stop of this activity
		/// pauses the service.
		/// </summary>
		private Activity startedActivity;
		private Activity PendingActivity
		{
			get
			{
				return this.pendingActivity;
			}
			set
			{
				this.pendingActivity = value;
			}
		}
		internal ActivityLifecycleListener()
		{
			this.Initialize();
		}
		protected ActivityLifecycleListener(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
			this.Initialize();
		}
		private void Initialize()
		{
			this.Activities = new List<Activity>();
		}
		private List<Activity> Activities
		{
			get
			{
				return this.activities;
			}
			set
			{
				this.activities = value;
			}
		}
		private Activity StartedActivity
		{
			get
			{
				return this.startedActivity;
			}
			set
			{
				this.startedActivity = value;
			}
		}
		internal Activity GetActiveActivity()
		{
			Activity result;
			// Gives null when the list is empty, for example before any activity has started.
			if (this.Activities.Any<Activity>())
			{
				result = this.Activities.Last<Activity>();
			}
			else
			{
				result = null;
			}
			return result;
		}
		internal Activity GetRootActivity()
		{
			Activity result;
			if (this.Activities.Any<Activity>())
			{
				// Scans in insertion order, so the earliest added root activity wins; returns null
				// if none qualifies.
				using (List<Activity>.Enumerator enumerator = this.Activities.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						Activity current = enumerator.Current;
						if (current.IsRootView())
						{
							result = current;
							return result;
						}
					}
				}
			}
			result = null;
			return result;
		}
		public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
		{
		}
		public void OnActivityDestroyed(Activity activity)
		{
			// Remove returns false for an activity that was never started. Termination therefore
			// happens only when this removal empties the list and the activity is finishing,
			// rather than being destroyed for, say, a configuration change.
			if (this.Activities.Remove(activity) && this.Activities.Count == 0)
			{
				IApplicationService service = ServiceProvider.GetService<IApplicationService>();
				if (service != null)
				{
					if (activity.IsFinishing)
					{
						service.OnTerminate();
					}
				}
			}
		}
		public void OnActivityPaused(Activity activity)
		{
		}
		public void OnActivityResumed(Activity activity)
		{
			IApplicationService service = ServiceProvider.GetService<IApplicationService>();
			if (service != null)
			{
				// Resume is forwarded only in these three states; in any other state nothing is
				// called on the service.
				if (service.State == ApplicationState.Activated || service.State == ApplicationState.Starting || service.State == ApplicationState.Running)
				{
					service.OnResume();
				}
			}
			// Resuming the root activity resets the application's current navigation target to
			// null.
			if (service != null && this.IsRootView(activity))
			{
				AndroidApplication androidApplication = AndroidUtility.GetApplicationContext() as AndroidApplication;
				if (androidApplication != null)
				{
					androidApplication.CurrentNavigationTarget = null;
				}
			}
		}
		public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
		{
		}
		public void OnActivityStarted(Activity activity)
		{
			// The Contains check keeps the list free of duplicates when a stopped activity starts
			// again.
			if (!this.Activities.Contains(activity))
			{
				this.Activities.Add(activity);
			}
			this.StartedActivity = activity;
			IApplicationService service = ServiceProvider.GetService<IApplicationService>();
			if (service != null)
			{
				// If the service is Running it resumes now. In any other state the activity is
				// remembered as pending, so its matching stop does not pause the service.
				if (service.State == ApplicationState.Running)
				{
					service.OnResume();
				}
				else
				{
					this.PendingActivity = activity;
				}
				if (this.IsRootView(activity))
				{
					// The notification JSON held by StartActivity is consumed once: it is
					// delivered if it deserializes, then nulled so later root starts do not
					// deliver it again.
					if (StartActivity.NotificationJson != null)
					{
						LocalNotification localNotification = SimpleJson.DeserializeObject<LocalNotification>(StartActivity.NotificationJson);
						if (localNotification != null)
						{
							service.OnNotificationReceived(localNotification);
						}
						StartActivity.NotificationJson = null;
					}
					if (IocContainer.Current.CanResolve(typeof(IPushNotificationDelegate)))
					{
						IPushNotificationDelegate pushNotificationDelegate = IocContainer.Current.Resolve<IPushNotificationDelegate>();
						if (pushNotificationDelegate != null)
						{
							AndroidApplication androidApplication = activity.Application as AndroidApplication;
							if (androidApplication != null)
							{
								// The launch intent goes to the push delegate once and is then
								// cleared.
								if (androidApplication.LaunchIntent != null)
								{
									pushNotificationDelegate.OnNotificationReceived(androidApplication.LaunchIntent);
									androidApplication.LaunchIntent = null;
								}
							}
						}
					}
				}
				// Runs for every started activity, root or not. The per-activity notification data
				// is delivered if it deserializes, and the bag entry for the activity is then
				// cleared.
				string text = (string)ManagedPropertyBag.GetValue(activity, "NotificationData");
				if (text != null)
				{
					LocalNotification localNotification2 = SimpleJson.DeserializeObject<LocalNotification>(text);
					if (localNotification2 != null)
					{
						service.OnNotificationReceived(localNotification2);
					}
					ManagedPropertyBag.ClearValue(activity);
				}
			}
		}
		public void OnActivityStopped(Activity activity)
		{
			// A pending mark is consumed without pausing. Otherwise only a stop of the latest
			// started activity calls OnPause and then OnDeactivate. Example: after A starts and
			// then B starts, a stop of A does nothing, because StartedActivity is B.
			if (this.PendingActivity != null)
			{
				this.PendingActivity = null;
			}
			else if (this.StartedActivity == activity)
			{
				IApplicationService service = ServiceProvider.GetService<IApplicationService>();
				if (service != null)
				{
					service.OnPause();
					service.OnDeactivate();
				}
			}
		}
		private bool IsRootView(Activity activity)
		{
			// True only when the activity exposes a view model and that view model equals (==) the
			// application context's root view model.
			bool result = false;
			ISupportViewModel supportViewModel = activity as ISupportViewModel;
			if (supportViewModel != null && supportViewModel.ViewModel != null)
			{
				// GetService's result is not tested here; the caller tests it for null first.
				IApplicationContext context = ServiceProvider.GetService<IApplicationService>().GetContext();
				if (context != null)
				{
					if (context.RootViewModel == supportViewModel.ViewModel)
					{
						result = true;
					}
				}
			}
			return result;
		}
	}
}
