/*
 * Resolves view elements by resource name and marshals work onto the UI thread or a background
 * task. Names become integer ids by reflecting over the generated Resource.Id class. The instance
 * lookup uses the application's own resources and falls back to Android's built-in ids; the static
 * lookup serves a given resource type from a shared cache. Unknown names map to -1, and FindName
 * then looks the id up in whichever view, activity or fragment it receives.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Intersoft.Crosslight.Services;
using App = Android.App;
using Object = Java.Lang.Object;
using Thread = Java.Lang.Thread;

namespace Intersoft.Crosslight.Android.Services
{
	public class ViewService : IViewService
	{
		/// <summary>
		/// Shared by every instance and keyed by resource type plus name; misses are stored as -1
		/// too.
		/// </summary>
		private static Dictionary<KeyValuePair<Type, string>, int> resourceIdCache = new Dictionary<KeyValuePair<Type, string>, int>();
		private Type applicationResourceType;
		private Dictionary<string, int> idCache;

		private Type ApplicationResourceType
		{
			get
			{
				if (applicationResourceType == null)
				{
					var appService = ServiceProvider.GetService<IApplicationService>();
					var applicationContext = appService.GetContext();
					// Found as the type named after the main type's namespace plus ".Resource" in
					// the main assembly, and kept once found.
					applicationResourceType = applicationContext.MainAssembly.GetType(applicationContext.MainType.Namespace + ".Resource");
				}

				return applicationResourceType;
			}
		}

		private Dictionary<string, int> IdCache
		{
			get { return idCache ?? (idCache = new Dictionary<string, int>()); }
		}

		/// <summary>
		/// Example: "title" is read from the app's Resource.Id.title field, else from
		/// Android.Resource.Id.title, else it becomes -1. Results are cached only when the app
		/// resource type exists; without it every call returns -1 uncached and never consults
		/// Android's ids.
		/// </summary>
		int TranslateNameToId(string name)
		{
			if (IdCache.ContainsKey(name))
				return IdCache[name];

			System.Reflection.FieldInfo sourceField = null;
			int identifier = -1;
			if (ApplicationResourceType != null)
			{
				var resourceType = ApplicationResourceType.GetNestedType("Id");

				if (resourceType != null)
					sourceField = resourceType.GetField(name);

				if (sourceField == null)
				{
					var layoutId = typeof(global::Android.Resource).GetNestedType("Id");

					if (layoutId != null)
						sourceField = layoutId.GetField(name);
				}

				if (sourceField != null)
					identifier = (int) sourceField.GetValue(null);

				IdCache[name] = identifier;
			}

			return identifier;
		}

		/// <summary>
		/// Same lookup as the instance overload but for a caller-supplied resource type, with no
		/// built-in fallback.
		/// </summary>
		public static int TranslateNameToId(Type resourceType, string name)
		{
			var key = new KeyValuePair<Type, string>(resourceType, name);

			if (resourceIdCache.ContainsKey(key))
				return resourceIdCache[key];

			System.Reflection.FieldInfo sourceField = null;

			var resType = resourceType.GetNestedType("Id");

			if (resType != null)
				sourceField = resType.GetField(name);

			int identifier = -1;
			if (sourceField != null)
				identifier = (int) sourceField.GetValue(null);

			resourceIdCache[key] = identifier;

			return identifier;
		}

		public object FindName(object view, string name)
		{
			int identifier = TranslateNameToId(name);

			if (identifier != -1)
			{
				// Hosts are tried in a fixed order: plain view, activity, dialog fragment with a
				// live dialog, support fragment, then framework fragment. A fragment searches its
				// own view before its activity, and anything unmatched returns null.
				View v = view as View;
				if (v != null)
					return v.FindViewById(identifier);

				App.Activity a = view as App.Activity;
				if (a != null)
					return a.FindViewById(identifier);

				App.DialogFragment dialog = view as App.DialogFragment;
				if (dialog != null && dialog.Dialog != null)
					return dialog.Dialog.FindViewById(identifier);

				global::Android.Support.V4.App.Fragment f = view as global::Android.Support.V4.App.Fragment;
				if (f != null)
				{
					if (f.View != null)
						return f.View.FindViewById(identifier);
                    if (f.Activity != null)
						return ((App.Activity) f.Activity).FindViewById(identifier);
				}

				App.Fragment fragment = view as App.Fragment;
				if (fragment != null)
				{
					if (fragment.View != null)
						return fragment.View.FindViewById(identifier);
					if (fragment.Activity != null)
						return fragment.Activity.FindViewById(identifier);
				}
			}

			return null;
		}

		public T FindName<T>(object view, string name) where T : class
		{
			// A null result passes the cast, but a found object that is not a T throws
			// InvalidCastException.
			return (T) FindName(view, name);
		}
		
		public bool IsRunningOnUIThread()
		{
			// Compares the main looper's Java thread with the calling thread.
			return Equals(Looper.MainLooper.Thread, Thread.CurrentThread());
		}
		
		public void RunOnUIThread(Action action)
		{
			// Always queues the action on the main looper, so it runs later even when called from
			// the UI thread.
			var handler = new Handler(Looper.MainLooper);
			handler.Post(action);
			handler.Dispose();
		}

		public void RunOnUIThreadIfNeeded(Action action)
		{
			// Runs the action synchronously when already on the UI thread, otherwise queues it.
			if (!IsRunningOnUIThread())
				RunOnUIThread(action);
			else
				action();
		}
		
		public IAsyncResult RunOnBackgroundThread(Action action, int delay)
		{
			return Task.Factory.StartNew(() =>
			{
				var d = delay;
				// The loop body runs once for any positive delay: with 500 it sleeps 500 ms, d
				// drops to 0, and the action runs. Zero or negative delays run the action at once.
				while (d > 0)
				{
					Thread.Sleep(delay);
					d -= delay;
				}

				action();
			});

		}
	}
}
