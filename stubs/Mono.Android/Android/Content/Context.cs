// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Every context of the stand-in shares one device: the application's package, its resources and a data folder
// of the host (ActivityThread.DataDirectory) holding files, cache and shared preferences.
using System;
using System.Collections.Generic;
using System.IO;

namespace Android.Content
{
    public partial class Context : global::Java.Lang.Object
    {
        public const string AccountService = "account";
        public const string ActivityService = "activity";
        public const string AlarmService = "alarm";
        public const string AudioService = "audio";
        public const string BluetoothService = "bluetooth";
        public const string ClipboardService = "clipboard";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string LocationService = "location";
        public const string NotificationService = "notification";
        public const string NsdService = "servicediscovery";
        public const string PowerService = "power";
        public const string SearchService = "search";
        public const string TelephonyService = "phone";
        public const string UsbService = "usb";
        public const string VibratorService = "vibrator";
        public const string WifiService = "wifi";
        public const string WindowService = "window";

        public Context() { }
        protected Context(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) { }

        public virtual Context ApplicationContext => global::Android.App.Application.Context ?? this;
        public virtual string PackageName => global::Android.App.ActivityThread.PackageName;
        public virtual global::Android.Content.Res.Resources Resources => global::Android.Content.Res.Resources.System;
        public virtual global::Android.Content.PM.PackageManager PackageManager => global::Android.Content.PM.PackageManager.Instance;
        public virtual global::Android.Content.PM.ApplicationInfo ApplicationInfo => global::Android.Content.PM.PackageManager.Instance.GetApplicationInfo(PackageName, 0);
        public virtual ContentResolver ContentResolver => ContentResolver.Instance;
        // The theme: the style set with SetTheme, else the activity's [Activity(Theme)], else null (no theme values).
        public virtual global::Android.Content.Res.Resources.Theme Theme => theme ?? (theme = new global::Android.Content.Res.Resources.Theme(DefaultThemeName));
        global::Android.Content.Res.Resources.Theme theme;
        internal virtual string DefaultThemeName => null;
        public virtual void SetTheme(int resid) => Theme.Style = global::Android.Content.Res.ResourceTable.GetEntryName(resid) ?? Theme.Style;

        static string Dir(string name)
        {
            var d = Path.Combine(global::Android.App.ActivityThread.DataDirectory, name);
            Directory.CreateDirectory(d);
            return d;
        }
        public virtual global::Java.IO.File FilesDir => new global::Java.IO.File(Dir("files"));
        public virtual global::Java.IO.File CacheDir => new global::Java.IO.File(Dir("cache"));
        public virtual global::Java.IO.File ExternalCacheDir => new global::Java.IO.File(Dir("external/cache"));
        public virtual global::Java.IO.File GetFileStreamPath(string name) => new global::Java.IO.File(Path.Combine(Dir("files"), name));
        public virtual global::Java.IO.File GetDir(string name, FileCreationMode mode) => new global::Java.IO.File(Dir("app_" + name));
        public virtual global::Java.IO.File GetExternalFilesDir(string type) => new global::Java.IO.File(Dir(type == null ? "external/files" : "external/files/" + type));
        public virtual Stream OpenFileInput(string name) => File.OpenRead(Path.Combine(Dir("files"), name));
        public virtual Stream OpenFileOutput(string name, FileCreationMode mode)
            => new FileStream(Path.Combine(Dir("files"), name), (mode & FileCreationMode.Append) != 0 ? FileMode.Append : FileMode.Create);
        public virtual bool DeleteFile(string name) { var p = Path.Combine(Dir("files"), name); if (!File.Exists(p)) return false; File.Delete(p); return true; }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(Path.Combine(Dir("shared_prefs"), name + ".xml"));

        public virtual string GetString(int resId) => Resources.GetString(resId);
        public virtual string GetString(int resId, params global::Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);
        public virtual global::Android.Graphics.Drawables.Drawable GetDrawable(int id) => Resources.GetDrawable(id);
        public virtual global::Android.Graphics.Color GetColor(int id) => Resources.GetColor(id);

        public virtual global::Android.Content.Res.TypedArray ObtainStyledAttributes(int[] attrs) => Theme.ObtainStyledAttributes(attrs);
        public virtual global::Android.Content.Res.TypedArray ObtainStyledAttributes(int resid, int[] attrs) => Theme.ObtainStyledAttributes(resid, attrs);
        public virtual global::Android.Content.Res.TypedArray ObtainStyledAttributes(global::Android.Util.IAttributeSet set, int[] attrs) => Theme.ObtainStyledAttributes(set, attrs, 0, 0);
        public virtual global::Android.Content.Res.TypedArray ObtainStyledAttributes(global::Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => Theme.ObtainStyledAttributes(set, attrs, defStyleAttr, defStyleRes);

        // System services: managers of a device with no radio, no location fix, no paired devices.
        readonly Dictionary<string, global::Java.Lang.Object> services = new Dictionary<string, global::Java.Lang.Object>();
        public virtual global::Java.Lang.Object GetSystemService(string name)
        {
            if (name == LayoutInflaterService) return global::Android.Views.LayoutInflater.From(this);
            lock (services)
            {
                if (services.TryGetValue(name, out var s)) return s;
                s = CreateSystemService(name);
                if (s != null) services[name] = s;
                return s;
            }
        }

        static global::Java.Lang.Object CreateSystemService(string name)
        {
            switch (name)
            {
                case AccountService: return new global::Android.Accounts.AccountManager();
                case AlarmService: return global::Android.App.AlarmManager.Instance;
                case ClipboardService: return new ClipboardManager();
                case ConnectivityService: return new global::Android.Net.ConnectivityManager();
                case LocationService: return new global::Android.Locations.LocationManager();
                case NotificationService: return global::Android.App.NotificationManager.Instance;
                case NsdService: return new global::Android.Net.Nsd.NsdManager();
                case PowerService: return new global::Android.OS.PowerManager();
                case SearchService: return new global::Android.App.SearchManager();
                case TelephonyService: return new global::Android.Telephony.TelephonyManager();
                case UsbService: return new global::Android.Hardware.Usb.UsbManager();
                case VibratorService: return new global::Android.OS.Vibrator();
                case WindowService: return global::Android.Views.WindowManagerImpl.Instance;
                case InputMethodService: return global::Android.Views.InputMethods.InputMethodManager.Instance;
                case WifiService: return new global::Android.Net.Wifi.WifiManager();
                default: return null;
            }
        }

        public virtual void StartActivity(Intent intent) => global::Android.App.ActivityThread.StartActivity(this, intent, -1);
        public virtual void StartActivity(Intent intent, global::Android.OS.Bundle options) => global::Android.App.ActivityThread.StartActivity(this, intent, -1);

        public virtual ComponentName StartService(Intent service) => global::Android.App.ActivityThread.StartService(this, service);
        public virtual bool StopService(Intent name) => global::Android.App.ActivityThread.StopService(name);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { BroadcastReceiver.Register(this, receiver, filter); return null; }
        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => BroadcastReceiver.Unregister(receiver);
        public virtual void SendBroadcast(Intent intent) => BroadcastReceiver.Send(this, intent);
    }
}
