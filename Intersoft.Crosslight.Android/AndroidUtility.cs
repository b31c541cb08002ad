using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Webkit;
using Intersoft.Crosslight;
using Java.IO;
using Java.Net;
using Java.Util.Concurrent.Atomic;
using File = Java.IO.File;
using Resource = Intersoft.Crosslight.Android.Resource;

namespace Intersoft.Crosslight.Android
{
	/// <summary>
	/// Provides helper methods for Android based applications which include 
	/// navigation between activities, serialization of custom entities, binding 
	/// information management, etc.
	/// </summary>
	public static class AndroidUtility
	{
		static int formListIndex;
		static AtomicInteger nextGenerated = new AtomicInteger (1);

		/// <summary>
		/// Gets the current active activity from a global context.
		/// </summary>
		/// <returns>An Activity, which represents the current active activity.</returns>
		public static Activity GetActiveActivity ()
		{
			// Returns null when the registered application context is not an AndroidApplication.
			if (GetApplicationContext () is AndroidApplication application)
				return application.GetActiveActivity ();

			return null;
		}

		/// <summary>
		/// Gets the root activity from a global context.
		/// </summary>
		/// <returns>An Activity, which represents the root activity.</returns>
		public static Activity GetRootActivity ()
		{
			if (GetApplicationContext () is AndroidApplication application)
				return application.GetRootActivity ();

			return null;
		}

		/// <summary>
		/// Initializes a new instance of the BindingContext class
		/// with specified binding target object, property and
		/// the binding description.
		/// </summary>
		/// <param name="target">The binding target object.</param>
		/// <param name="property">The binding property.</param>
		/// <param name="binding">The binding description.</param>
		/// <returns>The binding context object.</returns>
		public static BindingContext CreateBindingContext (object target, BindableProperty property, BindingDescription binding)
		{
			return new BindingContext (target, property, binding);
		}

		/// <summary>
		/// Initializes a new instance of the BindingContext class
		/// with specified binding target target view, property and
		/// the binding description.
		/// </summary>
		/// <param name="targetView">The target view.</param>
		/// <param name="property">The target property to bind to.</param>
		/// <param name="binding">The binding description</param>
		/// <returns>The binding context object.</returns>
		public static BindingContext CreateBindingContext (View targetView, BindableProperty property, BindingDescription binding)
		{
			return new BindingContext (targetView, property, binding);
		}

		/// <summary>
		/// Initializes a new instance of the BindingContext class
		/// with specified binding target target view, property and
		/// the binding description.
		/// </summary>
		/// <param name="targetView">The target view.</param>
		/// <param name="property">The target property to bind to.</param>
		/// <param name="path">The source object path.</param>
		/// <param name="source">The binding source.</param>
		/// <returns>The binding context to use with the binding registration method.</returns>
		public static BindingContext CreateBindingContext (View targetView, BindableProperty property, string path, object source)
		{
			return new BindingContext (targetView, property, new BindingDescription (path, source));
		}

		/// <summary>
		/// Initializes a new instance of the BindingContext class
		/// with specified binding target view, property and
		/// the binding description.
		/// </summary>
		/// <param name="targetView">The target view.</param>
		/// <param name="property">The target property to bind to.</param>
		/// <param name="path">The source object path.</param>
		/// <param name="source">The binding source.</param>
		/// <param name="mode">The binding mode.</param>
		/// <returns>The binding context to use with the binding registration method.</returns>
		public static BindingContext CreateBindingContext (View targetView, BindableProperty property, string path, object source, BindingMode mode)
		{
			return new BindingContext (targetView, property, new BindingDescription (path, source, mode));
		}

		/// <summary>
		/// Initializes a new instance of the BindingContext class
		/// with specified binding target target name, property and
		/// the binding description.
		/// </summary>
		/// <param name="targetViewName">The target view's name.</param>
		/// <param name="property">The target property to bind to.</param>
		/// <param name="binding">The binding description</param>
		/// <returns>The binding context to use with the binding registration method.</returns>
		public static BindingContext CreateBindingContext (string targetViewName, BindableProperty property, BindingDescription binding)
		{
			return new BindingContext (targetViewName, property, binding);
		}

		/// <summary>
		/// Initializes a new instance of the BindingContext class
		/// with specified binding target target name, property and
		/// the binding description.
		/// </summary>
		/// <param name="targetViewName">The target view's name.</param>
		/// <param name="property">The target property to bind to.</param>
		/// <param name="path">The source object path.</param>
		/// <param name="source">The binding source.</param>
		/// <returns>The binding context to use with the binding registration method.</returns>
		public static BindingContext CreateBindingContext (string targetViewName, BindableProperty property, string path, object source)
		{
			return new BindingContext (targetViewName, property, new BindingDescription (path, source));
		}

		/// <summary>
		/// Initializes a new instance of the BindingContext class
		/// with specified binding target view name, property and
		/// the binding description.
		/// </summary>
		/// <param name="targetViewName">The target view's name.</param>
		/// <param name="property">The target property to bind to.</param>
		/// <param name="path">The source object path.</param>
		/// <param name="source">The binding source.</param>
		/// <param name="mode">The binding mode.</param>
		/// <returns>The binding context to use with the binding registration method.</returns>
		public static BindingContext CreateBindingContext (string targetViewName, BindableProperty property, string path, object source, BindingMode mode)
		{
			return new BindingContext (targetViewName, property, new BindingDescription (path, source, mode));
		}

		/// <summary>
		/// Deletes the specified file from the application cache.
		/// </summary>
		/// <param name="context">The application context.</param>
		/// <param name="fileName">Name of the file to delete.</param>
		public static void DeleteFromCache (Context context, string fileName)
		{
			File file = context.GetFileStreamPath (fileName);
			if (file.Exists ())
				file.Delete ();
		}

		/// <summary>
		/// Dispatches the fragment assigned to the specified view model.
		/// </summary>
		/// <param name="viewModel">The view model to use.</param>
		/// <returns>The fragment assigned to the specified view model.</returns>
		public static global::Android.Support.V4.App.Fragment DispatchFragment (IViewModel viewModel)
		{
			return BindingManager.GetViewContext (viewModel) as global::Android.Support.V4.App.Fragment;
		}

		/// <summary>
		/// Dispatches the appropriate context depending on the specified view context / view model.
		/// </summary>
		/// <param name="owner">The owner of the desired context.</param>
		/// <returns>The context appropriate for the evaluated owner.</returns>
		public static Context DispatchContext (object owner)
		{
			if (owner is Context ownerContext)
				return ownerContext;

			// Dispatch the context if the owner is a ViewModel or its already assigned view context is either Activity or Fragment type.
			if (owner is IViewModel viewModel) {
				if (BindingManager.GetViewContext (viewModel) is Activity)
					return BindingManager.GetViewContext (viewModel) as Activity;

                // Prefers the hosting activity of a support fragment. A detached support fragment,
                // whose Activity is null, falls through to the remaining checks.
                if (BindingManager.GetViewContext(viewModel) is global::Android.Support.V4.App.Fragment && (BindingManager.GetViewContext (viewModel) as global::Android.Support.V4.App.Fragment).Activity != null)
                    return (BindingManager.GetViewContext(viewModel) as global::Android.Support.V4.App.Fragment).Activity;

                if (BindingManager.GetViewContext (viewModel) is global::Android.App.Fragment) {
					return ((global::Android.App.Fragment)BindingManager.GetViewContext (viewModel)).Activity;
				}
			}

			// A view's context is used only when the owner is neither a Context nor a view model
			// with a resolvable view context.
			if (owner is View view)
				return view.Context;

			// This is the final fallback and can return null when no Android application context
			// has been registered.
			return GetApplicationContext ();
		}

		/// <summary>
		/// Executes the get request using the specified URL.
		/// </summary>
		/// <param name="url">The URL to use.</param>
		/// <returns>The response passed by the server.</returns>
		public static string ExecuteGetRequest (URL url)
		{
			var urlConnection = (HttpURLConnection) url.OpenConnection ();

			urlConnection.RequestMethod = "GET";
			urlConnection.DoOutput = false;
			urlConnection.DoInput = true;
			urlConnection.Connect ();

			var input = urlConnection.InputStream;
			var reader = new BufferedReader (new InputStreamReader (input));

			StringBuilder result = new StringBuilder ();
			string line;
			while ((line = reader.ReadLine ()) != null)
				result.Append (line);

			// The reader is closed before the input stream and the connection so that buffered
			// resources are released first. ReadLine drops line breaks, so the lines of the
			// response are joined with no separators.
			reader.Close ();
			input.Close ();

			urlConnection.Disconnect ();

			return result.ToString ();
		}

		/// <summary>
		/// Gets the type of the navigation view context.
		/// </summary>
		/// <param name="navigationTarget">The navigation target.</param>
		/// <param name="excludedTypes">The types to exclude from the search.</param>
		/// <param name="ignoreDeviceKind">Specify whether to ignore the target device type and always look for the first view context.</param>
		/// <returns>The type of the context for the target view context.</returns>
		public static Type FindViewContextType(NavigationTarget navigationTarget, Type[] excludedTypes = null, bool ignoreDeviceKind = false)
		{
			return ApplicationManager.FindViewContextType(navigationTarget, excludedTypes, ignoreDeviceKind);
		}

		/// <summary>
		/// Creates a memory stream from the specified string.
		/// </summary>
		/// <param name="s">The string to use.</param>
		/// <returns>The stream which represents the specified string.</returns>
		public static Stream GenerateStreamFromString (string s)
		{
			var stream = new MemoryStream ();
			var writer = new StreamWriter (stream);

			writer.Write (s);
			writer.Flush ();
			// The stream is rewound to the start so that callers read the written text from the
			// beginning. The writer is not disposed, because disposing it would also close the
			// stream.
			stream.Position = 0;

			return stream;
		}

		/// <summary>
		/// Returns the context, which represents the global application object which maintains global application state.
		/// </summary>
		/// <returns>The context of the global application object.</returns>
		public static global::Android.Content.Context GetApplicationContext ()
		{
			if (ServiceProvider.GetService<IApplicationService> ().GetContext () is IAndroidApplicationContext context)
				return context.GetNativeContext ();

			return null;
		}

		/// <summary>
		/// Gets a bitmap representation of the Android application activity icon.
		/// </summary>
		/// <param name="context">The context to use.</param>
		/// <returns>A bitmap representation of the Android application activity icon.</returns>
		public static Bitmap GetApplicationIcon (Context context)
		{
			var intent = context.PackageManager.GetLaunchIntentForPackage (context.PackageName);
			var resolveInfo = context.PackageManager.ResolveActivity (intent, PackageInfoFlags.MatchDefaultOnly);

			// A launcher icon that is not a bitmap drawable, for example an adaptive or vector
			// icon, is drawn into a new bitmap of its own size.
			Drawable icon = resolveInfo.LoadIcon (context.PackageManager);
			if (icon is BitmapDrawable drawable)
				return drawable.Bitmap;

			var bitmap = Bitmap.CreateBitmap (icon.IntrinsicWidth, icon.IntrinsicHeight, Bitmap.Config.Argb8888);
			var canvas = new Canvas (bitmap);
			icon.SetBounds (0, 0, canvas.Width, canvas.Height);
			icon.Draw (canvas);

			return bitmap;
		}

		/// <summary>
		/// Gets the ID of drawable resource representation of the Android application activity icon.
		/// </summary>
		/// <param name="context">The context to use.</param>
		/// <returns>The ID of drawable resource representation of the Android application activity icon.</returns>
		public static int GetApplicationIconId (Context context)
		{
			var intent = context.PackageManager.GetLaunchIntentForPackage(context.PackageName);
			var resolveInfo = context.PackageManager.ResolveActivity(intent, PackageInfoFlags.MatchDefaultOnly);

			return resolveInfo.IconResource;
		}

		/// <summary>
		/// Gets the specified attribute, which is associated with the specified enum value.
		/// </summary>
		/// <typeparam name="T">An Attribute derived type specifying the searched attribute type.</typeparam>
		/// <param name="enumValue">The enum value which contains the attribute.</param>
		/// <returns>The specified generic attribute associated with the specified enum value, otherwise null.</returns>
		public static T GetAttribute<T> (Enum enumValue) where T : Attribute
		{
			var member = enumValue.GetType ().GetMember (enumValue.ToString ()).FirstOrDefault ();
			if (member != null)
				return (T) member.GetCustomAttributes (typeof(T), false).FirstOrDefault ();

			return null;
		}

		/// <summary>
		/// Gets the mime type associated with the extension of the specified file.
		/// </summary>
		/// <param name="file">The Java IO file.</param>
		/// <returns>The mime type for the extension of the specified file, otherwise null.</returns>
		public static string GetFileExtension (Java.IO.File file)
		{
			var mime = MimeTypeMap.Singleton;
			// This takes the text after the last dot. A name with no dot yields the whole name as
			// the extension, and a trailing dot yields an empty extension, which returns null.
			var extension = file.Name.Split ('.').LastOrDefault ();

			if (!string.IsNullOrEmpty (extension))
				return mime.GetMimeTypeFromExtension (extension);

			return null;
		}

		/// <summary>
		/// Gets the Android fragment manager for the current activity.
		/// </summary>
		/// <param name="context">The current context.</param>
		/// <returns>An Android.App.FragmentManager associated with the current activity.</returns>
		public static FragmentManager GetFragmentManager (Context context)
		{
			if (context is Activity activity)
				return activity.FragmentManager;

			return null;
		}

		/// <summary>
		/// Gets the Android support fragment manager for the current activity.
		/// </summary>
		/// <param name="context">The current context.</param>
		/// <returns>An Android.App.Support.V4.SupportFragmentManager associated with the current activity.</returns>
		public static global::Android.Support.V4.App.FragmentManager GetSupportFragmentManager (Context context)
		{
			if (context is global::Android.Support.V4.App.FragmentActivity supportActivity)
				return supportActivity.SupportFragmentManager;

			return null;
		}

		/// <summary>
		/// Returns the last active view context.
		/// </summary>
		/// <returns>The last active view context.</returns>
		public static object GetLastActiveViewContext ()
		{
			return BindingManager.GetLastViewContext (typeof (object));
		}

		/// <summary>
		/// Returns the last active Android activity.
		/// </summary>
		/// <returns>The last active Android activity.</returns>
		public static Activity GetLastActivity ()
		{
			return BindingManager.GetLastViewContext (typeof (Activity)) as Activity;
		}

		/// <summary>
		/// Gets the intent for launch the current application.
		/// </summary>
		/// <param name="context">The context to use.</param>
		/// <returns>An intent used to launch the current application.</returns>
		public static Intent GetLaunchIntent(Context context)
		{
			return context.PackageManager.GetLaunchIntentForPackage(context.PackageName);
		}

		/// <summary>
		/// Gets the mime type string for a specified file.
		/// </summary>
		/// <param name="file">The file to use.</param>
		/// <returns>The mime type for the specified file.</returns>
		public static string GetMimeTypeExtension (Java.IO.File file)
		{
			MimeTypeMap mime = MimeTypeMap.Singleton;
			string extension = file.Name.Split ('.').LastOrDefault ();

			if (!string.IsNullOrEmpty (extension))
				return mime.GetMimeTypeFromExtension (extension);

			return null;
		}

		/// <summary>
		/// Gets the resource ID from its file name and resource type string.
		/// </summary>
		/// <param name="context">The context to use for the current package.</param>
		/// <param name="fileName">The resource file name.</param>
		/// <param name="resourceFolder">The resource folder containing the specified resource name.</param>
		/// <returns>The resource id.</returns>
		public static int GetResourceIdFromResourceString(Context context, string fileName, string resourceFolder)
		{
			if (string.IsNullOrEmpty(fileName))
				return 0;

			// Android resource names are lower case and have no extension, so "Logo.PNG" becomes
			// "logo". A result of 0 means the resource was not found or the input was empty.
			fileName = System.IO.Path.GetFileNameWithoutExtension(fileName).ToLower();

			if (context != null && !string.IsNullOrEmpty(fileName) && !string.IsNullOrEmpty(resourceFolder))
				return context.Resources.GetIdentifier(fileName, resourceFolder, context.PackageName);

			return 0;
		}

		internal static string GetResourceString (ISupportLocalization localization, string initialValue, string resourceKey)
		{
			// The resource key is looked up only when localization exposes observable resources;
			// otherwise the initial value is returned unchanged.
			if (localization != null)
				if (localization.Resources is IObservableResource resource)
					if (!string.IsNullOrEmpty (resourceKey))
						return resource.GetString (resourceKey);

			return initialValue;
		}

		/// <summary>
		/// Gets the uniqque identifier of the device associated with the current application.
		/// </summary>
		/// <param name="context">The context to use for associating with the device.</param>
		/// <returns>The uniqque identifier of the device associated with the current application.</returns>
		public static string GetSecureDeviceID (Context context)
		{
			return Settings.Secure.GetString (context.ContentResolver, Settings.Secure.AndroidId);
		}

		/// <summary>
		/// Gets the Uri object associated with the Android resource with specified resource ID.
		/// </summary>
		/// <param name="context">The context to use for the Uri creation.</param>
		/// <param name="resourceId">The resource ID for the resource.</param>
		/// <returns>An Uri object associated with the Adnroid resource with the specified resource ID.</returns>
		public static global::Android.Net.Uri GetUriFromResourceId (Context context, int resourceId)
		{
			return global::Android.Net.Uri.Parse ("android.resource://" + context.PackageName + "/" + resourceId);
		}

		/// <summary>
		/// Returns the view context associated with the specified view model, independent of its type.
		/// </summary>
		/// <param name="viewModel">The view model to which the view counterpart is associated.</param>
		/// <returns>The view context associated with the specified view model.</returns>
		public static IViewContext GetViewContext (IViewModel viewModel)
		{
			return BindingManager.GetViewContext (viewModel);
		}

		/// <summary>
		/// Returns the view context with the associated type which is bound to the specified view model.
		/// </summary>
		/// <param name="viewModel">The view model, to which the view is bound to.</param>
		/// <param name="viewContextType">The view counterpart type of the view model, which is registered in the application view binding assembly.</param>
		/// <returns>The view context associated with the specified view model and view counterpart type.</returns>
		public static IViewContext GetViewContext (IViewModel viewModel, Type viewContextType)
		{
			return BindingManager.GetViewContext (viewModel, viewContextType);
		}

		/// <summary>
		/// Gets an array of view contexts which are prepared for the specified navigation target.
		/// </summary>
		/// <param name="navigationTarget">The name of the navigation target.</param>
		/// <returns>An array of view contexts which are associated with the specified navigation target.</returns>
		public static IViewContext[] GetViewContext (NavigationTarget navigationTarget)
		{
			return BindingManager.GetViewContext (navigationTarget);
		}

		internal static int GuidToInt (Guid guid)
		{
			// Each dash-separated hex group of the Guid is parsed as a long and the five values
			// are summed, then the result is cut to its first nine decimal digits. Nine digits
			// always fit in an int, since 999,999,999 is below int.MaxValue. Substring throws if
			// the sum has fewer than nine digits, and different Guids can map to the same int.
			return int.Parse (guid.ToString ().Split ('-').Sum (guidString => long.Parse (guidString, NumberStyles.HexNumber)).ToString (CultureInfo.InvariantCulture).Substring (0, 9));
		}

		/// <summary>
		/// Hides the keyboard by using the IMM.
		/// </summary>
		/// <param name="context">The context to use.</param>
		/// <param name="viewToFocus">The view to receive focus.</param>
		public static void HideKeyboard (Context context, View viewToFocus)
		{
			InputMethodManager manager = (InputMethodManager) context.GetSystemService (Context.InputMethodService);
			manager.HideSoftInputFromWindow (viewToFocus.WindowToken, 0);
		}

		/// <summary>
		/// Gets whether the specified application package name is installed on the device.
		/// </summary>
		/// <param name="context">The context to use.</param>
		/// <param name="packageName">The package name to identify the application.</param>
		/// <returns>true if the specified application package name is installed on the device, otherwise false.</returns>
		public static bool IsApplicationInstalled (Context context, string packageName)
		{
			try {
				// GetApplicationInfo throws NameNotFoundException for unknown packages, and that
				// exception is the usual way the method returns false.
				if (context.PackageManager.GetApplicationInfo (packageName, 0) is ApplicationInfo info)
					return true;

				return false;
			}
			catch (PackageManager.NameNotFoundException) {
				return false;
			}
		}

		/// <summary>
		/// Checks to see if an Android-specific URI can be handled locally rather than performing a web request.
		/// </summary>
		/// <param name="context">The context to use for the local Uri request.</param>
		/// <param name="intent">The intent to use for the request.</param>
		/// <returns>true if the Uri can be handled locally, otherwise false.</returns>
		public static bool IsHandlingIntentAvailable (Context context, Intent intent)
		{
			// Returns false when there is no context or no package manager, rather than throwing.
			if (context != null && context.PackageManager is PackageManager)
				if (context.PackageManager.QueryIntentActivities (intent, PackageInfoFlags.MatchDefaultOnly) is IList<ResolveInfo> list)
					return list.Count > 0;

			return false;
		}

		/// <summary>
		/// Gets whether the Android version is 3.0 (Honeycomb) or higher.
		/// </summary>
		/// <returns>true if the Android version is 3.0 (Honeycomb) or higher, otherwise false.</returns>
		public static bool IsHoneycombOrHigher ()
		{
			return Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb;
		}

		/// <summary>
		/// Gets whether the Android version is 4.0 (Ice cream sandwich) or higher.
		/// </summary>
		/// <returns>true if the Android version is 4.0 (Ice cream sandwich) or higher, otherwise false.</returns>
		public static bool IsIceCreamSandwichOrHigher ()
		{
			return Build.VERSION.SdkInt >= BuildVersionCodes.IceCreamSandwich;
		}

		/// <summary>
		/// Gets whether the context is associated with a tablet device or not.
		/// </summary>
		/// <param name="context">The context to check.</param>
		/// <returns>true if the context is associated with a tablet device, otherwise false.</returns>
		public static bool IsTablet(Context context)
		{
			// The masked size class is compared by its numeric order, so both large and xlarge
			// screens count as tablets, while small and normal screens do not.
			return (((int)context.Resources.Configuration.ScreenLayout & (int)ScreenLayout.SizeMask) >= (int)ScreenLayout.SizeLarge);
		}

		/// <summary>
		/// Looks up an integer for a specified hostname.
		/// </summary>
		/// <param name="hostname">The hostname to seek.</param>
		/// <returns>An integer associated with the specified hostname⁠⁠⁠.</returns>
		public static int LookupHost (string hostname)
		{
			InetAddress address;
			try {
				address = InetAddress.GetByName (hostname);
			}
			catch (Exception) {
				// Any lookup failure, whatever the exception type, maps to -1. A resolved address
				// whose packed value happens to be -1 cannot be told apart from a failure.
				return -1;
			}

			var addrBytes = address.GetAddress ();

			var addr = ((addrBytes [3] & 0xff) << 24)
					 | ((addrBytes [2] & 0xff) << 16)
					 | ((addrBytes [1] & 0xff) << 8)
					 | (addrBytes [0] & 0xff);

			return addr;
		}

		public static T ParseJson<T> (string jsonString, IEnumerable<Type> knownTypes)
		{
			byte[] jsonBytes = Encoding.UTF8.GetBytes (jsonString);

			MemoryStream memoryStream = new MemoryStream (jsonBytes);
			DataContractJsonSerializer serializer = new DataContractJsonSerializer (typeof (T), knownTypes);
			T deserializedObject = (T) serializer.ReadObject (memoryStream);
			memoryStream.Close ();

			return deserializedObject;
		}

		/// <summary>
		/// Executes the GET request using the specified URL, deserializes the server response to the requested type
		/// and returns it back.
		/// </summary>
		/// <typeparam name="T">The known type that the server response will be deserialized to.</typeparam>
		/// <param name="url">The URL to use.</param>
		/// <param name="knownTypes">The references to all the types that may be present in the object graph.</param>
		/// <returns>An object of the requested type that will contain the deserialized server response.</returns>
		public static T PerformRequest<T> (URL url, IEnumerable<Type> knownTypes) where T : class
		{
			var task = new HttpGetAsyncTask<T> (url, knownTypes);
			// Starts the background GET. GetResult then waits on the calling thread until the task
			// has produced its value.
			task.Execute (url);

			T deserializedObject = null;

			deserializedObject = task.GetResult ();

			return deserializedObject;
		}

		/// <summary>
		/// Prepares the Java IO cache file.
		/// </summary>
		/// <param name="context">The context to use.</param>
		/// <param name="fileName">The name of the file which to prepare.</param>
		/// <returns>A Java IO.File instance.</returns>
		public static File PrepareFileCache (Context context, string fileName)
		{
			File directory = context.ExternalCacheDir;

			// Falls back to the internal cache when external storage is unmounted
			// (ExternalCacheDir is null) or the external directory does not exist.
			if (directory == null || (directory != null && !directory.Exists ()))
				directory = context.CacheDir;

			// Creates any missing parent directories so that callers can open the file for writing
			// straight away. The file itself is not created here.
			directory.Mkdirs ();

			File file = new File (directory, fileName);

			return file;
		}

		/// <summary>
		/// Reads the specified Java IO file.
		/// </summary>
		/// <param name="file">The file to read.</param>
		/// <returns>An array, which contains the file contents.</returns>
		public static byte[] ReadFile (File file)
		{
			if (file != null && file.Exists ()) {
				// The buffer is sized from the file length at the time of the call. A single Read
				// may fill fewer bytes than that, in which case the tail of the buffer stays zero.
				var fileContent = new byte [file.Length ()];
				var fileStream = new FileInputStream (file);
				fileStream.Read (fileContent);
				fileStream.Close ();

				return fileContent;
			}

			return null;
		}

		/// <summary>
		/// Shows the keyboard on the specified view that has focus.
		/// </summary>
		/// <param name="context">The context to use.</param>
		/// <param name="viewToFocus">The view to focus on.</param>
		public static void ShowKeyboard(Context context, View viewToFocus)
		{
			var manager = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
			manager.ShowSoftInput(viewToFocus, 0);
		}

		/// <summary>
		/// Creates a new empty file in the cache based on the specified name.
		/// </summary>
		/// <param name="context">The current context.</param>
		/// <param name="fileName">The name of the file to create.</param>
		/// <returns>The new/existing file that has been created.</returns>
		public static File WriteEmptyFileToCache (Context context, string fileName)
		{
			var cacheFile = PrepareFileCache (context, fileName);
			// CreateNewFile leaves an existing file untouched, so a file that already has content
			// is returned as it is.
			cacheFile.CreateNewFile ();

			return cacheFile;
		}

		/// <summary>
		/// Writes the specified bytes to the specified file.
		/// </summary>
		/// <param name="cacheFile">The file on which to perform the write operation.</param>
		/// <param name="fileToWrite">An array of bytes to write.</param>
		public static void WriteFile (File cacheFile, byte[] fileToWrite)
		{
			// FileOutputStream truncates any existing file before writing.
			var outputStream = new FileOutputStream (cacheFile.Path);
			outputStream.Write (fileToWrite);

			outputStream.Close ();
		}

		/// <summary>
		/// Writes the specified byte arrays to the specified file.
		/// </summary>
		/// <param name="cacheFile">The file on which to perform the write operation.</param>
		/// <param name="bytes">An array of enumerated array of bytes to write.</param>
		public static void WriteFile (File cacheFile, IEnumerable<byte[]> bytes)
		{
			var outputStream = new FileOutputStream (cacheFile.Path);
			foreach (var data in bytes)
				outputStream.Write (data);

			outputStream.Close ();
		}

		/// <summary>
		/// Writes the specified array of bytes to file.
		/// </summary>
		/// <param name="context">The context to use.</param>
		/// <param name="fileName">The resulting file name.</param>
		/// <param name="fileToWrite">The data to write.</param>
		/// <returns>A Java IO File object.</returns>
		public static File WriteToCache (Context context, string fileName, byte[] fileToWrite)
		{
			File cacheFile = PrepareFileCache (context, fileName);
			WriteFile (cacheFile, fileToWrite);

			return cacheFile;
		}

		/// <summary>
		/// Writes the specified BitmapDrawable snapshot to a file in the cache.
		/// </summary>
		/// <param name="context">The context to use.</param>
		/// <param name="fileName">The resulting file name.</param>
		/// <param name="bitmap">The bitmap snapshot to write.</param>
		/// <returns>A Java IO File object.</returns>
		public static File WriteToCache (Context context, string fileName, Bitmap bitmap)
		{
			return WriteToCache (context, fileName, bitmap.ToByteArray ());
		}

		/// <summary>
		/// Gets a fresh view ID that is not used elsewhere. This is useful in cases where your code needs to
		/// create an underlying View, but you truly don't care what its ID is, and you only need to generate
		/// an ID to reference it from another View.
		/// </summary>
		/// <returns>Identifier not currently assigned to any view.</returns>
		public static int GenerateViewId () {
			// Lock-free loop. It reads the counter, computes the next value and publishes it only
			// if no other thread changed the counter in between; otherwise it retries. The value
			// that was read is returned, so each caller gets a distinct id.
			for (;;) {
				int result = nextGenerated.Get();

				// aapt-generated IDs have the high byte nonzero; clamp to the range under that.
				int newValue = result + 1;

				// Ids stay between 1 and 0x00FFFFFF. Once 0x00FFFFFF has been handed out, the
				// counter wraps back to 1, so ids can repeat after about 16.7 million calls.
				if (newValue > 0x00FFFFFF)
					newValue = 1; // Roll over 

				if (nextGenerated.CompareAndSet(result, newValue))
					return result;
			}
		}

		/// <summary>
		/// Gets or sets the index of the current form.
		/// </summary>
		internal static int FormListIndex
		{
			get { return formListIndex; }
			set { formListIndex = value; }
		}

		/// <summary>
		/// FormListIndex values 0 through 9 map to ten fixed resource ids. Any other value,
		/// including a negative one, falls back to a generated id.
		/// </summary>
		internal static int GetPredeterminedIdBasedOnPosition()
		{
			switch (FormListIndex)
			{
				case 0:
					return Resource.Id.form_list_fragment_1;

				case 1:
					return Resource.Id.form_list_fragment_2;

				case 2:
					return Resource.Id.form_list_fragment_3;

				case 3:
					return Resource.Id.form_list_fragment_4;

				case 4:
					return Resource.Id.form_list_fragment_5;

				case 5:
					return Resource.Id.form_list_fragment_6;

				case 6:
					return Resource.Id.form_list_fragment_7;

				case 7:
					return Resource.Id.form_list_fragment_8;

				case 8:
					return Resource.Id.form_list_fragment_9;

				case 9:
					return Resource.Id.form_list_fragment_10;

				default:
					return GenerateViewId();
			}
		}

		public static IWindowManager GetWindowManager()
		{
			return Application.Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
		}

		public static Orientation GetScreenOrientation()
		{
			var windowManager = (IWindowManager)Application.Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
			var orientation = windowManager.DefaultDisplay.Rotation;
			// Portrait and landscape are inferred from rotation alone, relative to the display's
			// natural orientation. On a device whose natural orientation is landscape, Rotation0
			// is still reported as Portrait.
			if (orientation == SurfaceOrientation.Rotation0 || orientation == SurfaceOrientation.Rotation180)
				return Orientation.Portrait;

			return Orientation.Landscape;
		}

		public static int ConvertDpToPixel(int dp)
		{
			var density = (float)Application.Context.Resources.DisplayMetrics.Density;
			// Adding 0.5 before truncating rounds to the nearest pixel for non-negative values. At
			// density 1.5, 10 dp gives 15.5, which becomes 15; 11 dp gives 17.0, which becomes 17.
			var pixels = (int)(dp * density + 0.5);
			return pixels;
		}

		public static void SetAlpha(View view, float alpha)
		{
			// Alpha here counts transparency on a 0 to 255 scale. 0 gives full opacity, 255 gives
			// fully transparent, and 51 gives 204/255 = 0.8. Values outside 0 to 255 produce an
			// opacity outside 0 to 1.
			var value = (float)(255 - alpha) / 255;
			// A zero-length animation with FillAfter keeps the view at this opacity after the
			// animation ends. It works on devices that lack View.Alpha.
			var alphaAnim = new AlphaAnimation(value, value) { Duration = 0, FillAfter = true };
			view.StartAnimation(alphaAnim);
		}

		public static DeviceKind GetDeviceKind()
		{
			bool isTablet = false;

			var context = Application.Context;
			if (context != null)
			{

				if (context.Resources != null)
				{
					// This accepts exactly the large and xlarge size classes, which matches
					// IsTablet. It reads the application context rather than a caller-supplied
					// one.
					bool isLarge = (context.Resources.Configuration.ScreenLayout & ScreenLayout.SizeMask) == ScreenLayout.SizeLarge;
					bool isXLarge = (context.Resources.Configuration.ScreenLayout & ScreenLayout.SizeMask) == ScreenLayout.SizeXlarge;

					if (isXLarge || isLarge)
					{
						isTablet = true;
					}

				}
			}

			return isTablet ? DeviceKind.Tablet : DeviceKind.Phone;
		}

		public static byte[] GetSnapshot(View view)
		{
			// Get the view's dimensions.
			int width = view.Width;

			// A view that has not been laid out has zero width. In that case an empty array is
			// returned instead of throwing from CreateBitmap.
			if (width > 0)
			{
				// Get an un-alpha'd bitmap of it.
				var screenshot = Bitmap.CreateBitmap(view.Width, view.Height, Bitmap.Config.Argb8888);
				var canvas = new Canvas(screenshot);
				view.Draw(canvas);

				int nbBytes = screenshot.ByteCount;

				// Compress the Bitmap as a PNG file into a memory stream
				MemoryStream baos = new MemoryStream();
				//How to compress the image.
				screenshot.Compress(Bitmap.CompressFormat.Png, 100, baos);

				return baos.ToArray();
			}

			return new byte[0];
		}


		public static byte[] GetJpgSnapshot(View view, int? targetHeight, int? targetWidth)
		{
			// Get the view's dimensions.
			int width = view.Width;

			if (width > 0)
			{
				// Get an un-alpha'd bitmap of it.
				var screenshot = Bitmap.CreateBitmap(view.Width, view.Height, Bitmap.Config.Argb8888);
				var canvas = new Canvas(screenshot);
				view.Draw(canvas);

				var outputWidth = view.Width;
				var outputHeight = view.Height;
				// If both target sizes are given they are used as they are, which can distort the
				// aspect ratio. If only one is given, the other side is scaled in proportion using
				// integer division. For example, an 800x600 view with a target height of 300 gives
				// a width of 400.
				if (targetHeight.HasValue && targetWidth.HasValue)
				{
					outputWidth = targetWidth.Value;
					outputHeight = targetHeight.Value;
				}
				else if (targetHeight.HasValue)
				{
					outputHeight = targetHeight.Value;
					// Integer division truncates. This divides by zero when the view height is 0,
					// because only the width is checked above.
					outputWidth = ((view.Width * targetHeight.Value) / view.Height);
				}
				else if (targetWidth.HasValue)
				{
					outputWidth = targetWidth.Value;
					outputHeight = ((view.Height * targetWidth.Value) / view.Width);
				}

				// When the output size equals the view size, the capture is encoded directly and
				// no scaling copy is made.
				if (outputWidth == view.Width && outputHeight == view.Height)
				{
					// Compress the Bitmap as a JPEG file into a memory stream
					MemoryStream baos = new MemoryStream();
					//How to compress the image.
					screenshot.Compress(Bitmap.CompressFormat.Jpeg, 80, baos);

					return baos.ToArray();
				}
				else
				{
					// The capture is drawn onto a white base first. JPEG has no alpha channel, so
					// transparent regions would otherwise take an undefined colour. The base is
					// then scaled to the output size.
					var scaledBaseScreenshot = Bitmap.CreateBitmap(view.Width, view.Height, Bitmap.Config.Argb8888);
					var canvasScaled = new Canvas(scaledBaseScreenshot);
					canvasScaled.DrawColor(Color.White);
					canvasScaled.DrawBitmap(screenshot, 0, 0, null);

					MemoryStream baos = new MemoryStream();
					//How to compress the image.
					var scaledscreenshot = Bitmap.CreateScaledBitmap(scaledBaseScreenshot, outputWidth, outputHeight, true);
					scaledscreenshot.Compress(Bitmap.CompressFormat.Jpeg, 80, baos);

					return baos.ToArray();
				}
			}

			return new byte[0];
		}

		public static byte[] GetLocalImageFile(this string uriString)
		{
			byte[] openInputStream = null;
			try
			{

				var dd = global::Android.Net.Uri.Parse(uriString);
				using (var ins = Application.Context.ContentResolver.OpenInputStream(dd))
				{
					var decodedImage = BitmapFactory.DecodeStream(ins);
					using (var bms = new MemoryStream())
					{
						// The image is re-encoded as a JPEG at quality 100, whatever its source
						// format was.
						decodedImage.Compress(Bitmap.CompressFormat.Jpeg, 100, bms);
						openInputStream = bms.ToArray();
					}
				}
			}
			catch
			{

			}

			return openInputStream;
		}

	}
}
