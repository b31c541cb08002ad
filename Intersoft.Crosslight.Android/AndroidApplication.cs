/*
 * Application subclass that, when created, registers an ActivityLifecycleListener for activity
 * callbacks and passes through its active and root activity queries. Both queries return null if
 * the listener does not exist yet. It also holds a navigation target and a launch intent, which
 * the listener clears.
 */
using Android.Content;
using Android.Runtime;
using System;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
namespace Intersoft.Crosslight.Android
{
	public class AndroidApplication : global::Android.App.Application
	{
		/// <summary>
		/// The listener sets this to null whenever the root activity resumes.
		/// </summary>
		private NavigationTarget currentNavigationTarget;
		/// <summary>
		/// Forwarded to a registered push notification delegate when the root activity starts, then
		/// set back to null.
		/// </summary>
		private Intent launchIntent;
		private ActivityLifecycleListener lifecycleListener;
		public NavigationTarget CurrentNavigationTarget
		{
			get
			{
				return this.currentNavigationTarget;
			}
			set
			{
				this.currentNavigationTarget = value;
			}
		}
		public Intent LaunchIntent
		{
			get
			{
				return this.launchIntent;
			}
			set
			{
				this.launchIntent = value;
			}
		}
		public AndroidApplication(IntPtr intPtr, JniHandleOwnership jniHandleOwnership) : base(intPtr, jniHandleOwnership)
		{
		}
		private ActivityLifecycleListener LifecycleListener
		{
			get
			{
				return this.lifecycleListener;
			}
			set
			{
				this.lifecycleListener = value;
			}
		}
		public override void OnCreate()
		{
			base.OnCreate();
			this.LifecycleListener = new ActivityLifecycleListener();
			this.RegisterActivityLifecycleCallbacks(this.LifecycleListener);
			// Raises the process-wide default limit on concurrent HTTP connections per endpoint to
			// 1000.
			ServicePointManager.DefaultConnectionLimit = 1000;
		}
		public global::Android.App.Activity GetActiveActivity()
		{
			global::Android.App.Activity result;
			if (this.LifecycleListener != null)
			{
				result = this.LifecycleListener.GetActiveActivity();
			}
			else
			{
				result = null;
			}
			return result;
		}
		public global::Android.App.Activity GetRootActivity()
		{
			global::Android.App.Activity result;
			if (this.LifecycleListener != null)
			{
				result = this.LifecycleListener.GetRootActivity();
			}
			else
			{
				result = null;
			}
			return result;
		}
		public static void PreserveAssembly(Assembly assembly)
		{
		}
	}
}
