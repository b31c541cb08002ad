// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.Support.V4.App
{
    public partial class ActivityCompat : global::Android.Support.V4.Content.ContextCompat
    {
        /// <summary>The host device grants what is asked: the activity gets its result, all granted, on the UI thread.</summary>
        public static void RequestPermissions(global::Android.App.Activity activity, string[] permissions, int requestCode)
        {
            var results = new global::Android.Content.PM.Permission[permissions.Length];
            for (int i = 0; i < results.Length; i++)
                results[i] = global::Android.Content.PM.Permission.Granted;
            new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper).Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, results));
        }
    }
}
