// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// THE STAND-IN'S DEVICE. This class plays the part of the Android system for the app: it creates the
// Application, starts activities that intents name (on the UI thread, through the main Looper's queue), runs
// their lifecycle, delivers results, finishes NoHistory activities when another starts, runs services and
// keeps the list of shown dialogs. The host (host/Program.cs) drives it; the app reaches it only through the
// platform API (StartActivity, Finish, Dialog.Show...).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content;

namespace Android.App
{
    public static class ActivityThread
    {
        static readonly object gate = new object();
        static readonly List<Activity> stack = new List<Activity>();          // bottom .. top
        static readonly List<Dialog> dialogs = new List<Dialog>();
        static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        static global::Android.OS.Handler ui;
        static string packageName;

        /// <summary>Folder of the device's app data (files, cache, shared_prefs); the host may set it.</summary>
        public static string DataDirectory { get; set; } = Path.Combine(System.Environment.CurrentDirectory, "device-data");

        /// <summary>The app's package name: the name of the assembly holding the [Application] type.</summary>
        public static string PackageName
        {
            get => packageName ?? (packageName = FindApplicationType()?.Assembly.GetName().Name ?? "app");
            set => packageName = value;
        }

        public static Application Application { get; private set; }

        /// <summary>Activities that are alive, bottom first.</summary>
        public static IReadOnlyList<Activity> Activities { get { lock (gate) return stack.ToList(); } }
        public static Activity TopActivity { get { lock (gate) return stack.LastOrDefault(); } }

        /// <summary>Dialogs that are showing, oldest first.</summary>
        public static IReadOnlyList<Dialog> ShowingDialogs { get { lock (gate) return dialogs.ToList(); } }
        internal static void DialogShown(Dialog d) { lock (gate) { dialogs.Remove(d); dialogs.Add(d); } }
        internal static void DialogDismissed(Dialog d) { lock (gate) dialogs.Remove(d); }

        /// <summary>Intents for another app's activity (a mail app...), started since the last call, for the host to print:
        /// the action, the type and the extras, one a line.</summary>
        public static IReadOnlyList<string> TakeStartedElsewhere() { lock (gate) { var r = elsewhere.ToList(); elsewhere.Clear(); return r; } }
        static readonly List<string> elsewhere = new List<string>();
        static string Describe(Intent i) => i.Action + (i.Type != null ? " type=" + i.Type : "") + string.Concat((i.Extras?.Map ?? new Dictionary<string, object>())
            .Select(kv => "\n  " + kv.Key + ": " + (kv.Value is Array a ? string.Join(", ", a.Cast<object>()) : kv.Value)));

        static global::Android.OS.Handler Ui => ui ?? (ui = new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper));
        internal static void Post(Action a) => Ui.Post(a);

        /// <summary>The types of the loaded assemblies other than the platform's and the runtime's.</summary>
        public static IEnumerable<Type> AppTypes()
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                var n = asm.GetName().Name;
                if (asm.IsDynamic || asm == typeof(ActivityThread).Assembly || n.StartsWith("System") || n.StartsWith("Microsoft") || n == "mscorlib" || n == "netstandard") continue;
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types) yield return t;
            }
        }

        public static Type FindApplicationType()
            => AppTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<ApplicationAttribute>(false) != null);

        public static Type FindLauncherActivity()
            => AppTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<ActivityAttribute>(false)?.MainLauncher == true);

        static object Create(Type type)
        {
            var c = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (c != null) return c.Invoke(null);
            c = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr), typeof(global::Android.Runtime.JniHandleOwnership) }, null);
            if (c != null) return c.Invoke(new object[] { IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer });
            throw new MissingMethodException(type.FullName + " has neither a parameterless nor an (IntPtr, JniHandleOwnership) constructor");
        }

        /// <summary>Creates the application (its (IntPtr, JniHandleOwnership) or parameterless constructor),
        /// makes it Application.Context and calls OnCreate, as a device does when the process starts.</summary>
        public static Application StartApplication(Type applicationType)
        {
            var app = (Application)Create(applicationType ?? typeof(Application));
            Application = app;
            Application.Context = app;
            app.AttachBase(new Context());
            // the runtime's personal (documents) folder is the app's files folder, as on a device
            System.Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", app.FilesDir.AbsolutePath);
            app.OnCreate();
            return app;
        }

        /// <summary>Starts the launcher activity with a MAIN/LAUNCHER intent.</summary>
        public static void LaunchMain(Type launcherType)
        {
            var intent = new Intent(Intent.ActionMain);
            intent.AddCategory(Intent.CategoryLauncher);
            intent.SetClass(Application, launcherType);
            intent.AddFlags(ActivityFlags.NewTask);
            StartActivity(Application, intent, -1);
        }

        internal static Type Resolve(Intent intent)
        {
            var t = intent?.Component?.ResolveType();
            if (t != null) return t;
            if (intent == null || intent.Action == null) return null;
            if (intent.Action == Intent.ActionMain && intent.Package == PackageName) return FindLauncherActivity();
            return null;
        }

        internal static void StartActivity(Context from, Intent intent, int requestCode)
        {
            // The system chooser finds no other app on this device to offer: it closes, cancelled.
            if (intent?.Action == Intent.ActionChooser && intent.Component == null)
            {
                if (from is Activity a && requestCode >= 0) Post(() => a.PerformActivityResult(requestCode, Result.Canceled, null));
                return;
            }
            var type = Resolve(intent);
            // An implicit intent that no activity of this app takes goes to another app: recorded, not run here.
            if (type == null && intent?.Component == null && intent?.Action != null) { lock (gate) elsewhere.Add(Describe(intent)); return; }
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
                throw new InvalidOperationException("No Activity found to handle " + intent);
            var caller = from as Activity;
            var copy = new Intent(intent);
            Post(() => Launch(type, copy, caller, requestCode));
        }

        static void Launch(Type type, Intent intent, Activity caller, int requestCode)
        {
            var flags = intent.Flags;
            var cleared = new List<Activity>();
            Activity top, reuse = null;
            lock (gate)
            {
                top = stack.LastOrDefault();
                if ((flags & ActivityFlags.ClearTask) != 0 && (flags & ActivityFlags.NewTask) != 0) cleared.AddRange(stack);
                else if ((flags & ActivityFlags.ClearTop) != 0)
                {
                    int at = stack.FindLastIndex(a => a.GetType() == type && !a.IsFinishing);
                    if (at >= 0)
                    {
                        cleared.AddRange(stack.Skip(at + 1));
                        if ((flags & ActivityFlags.SingleTop) != 0) reuse = stack[at];
                        else cleared.Add(stack[at]);
                    }
                }
                else if ((flags & ActivityFlags.SingleTop) != 0 && top != null && top.GetType() == type && !top.IsFinishing)
                    reuse = top;
            }
            if (reuse != null)
            {
                foreach (var a in cleared) a.MarkFinishing();
                NewIntent(reuse, intent, cleared);
                return;
            }
            foreach (var a in cleared) a.MarkFinishing();

            if (top != null && top.State == Activity.LifeState.Resumed) top.PerformPause();
            var activity = (Activity)Create(type);
            activity.Attach(Application, intent, caller, requestCode);
            lock (gate) stack.Add(activity);
            activity.PerformCreate(null);
            if (!activity.IsFinishing)
            {
                activity.PerformStart();
                activity.PerformPostCreate(null);
                activity.PerformResume();
                // the one below is no longer seen; a NoHistory one goes away
                if (top != null && top != activity)
                {
                    if (top.State == Activity.LifeState.Paused) top.PerformStop();
                    if (top.NoHistory && !top.IsFinishing) top.Finish();
                }
            }
            foreach (var a in cleared) CompleteFinish(a);
            if (activity.IsFinishing) CompleteFinish(activity);
        }

        static void NewIntent(Activity target, Intent intent, List<Activity> cleared)
        {
            foreach (var a in cleared) CompleteFinish(a);
            bool resumed = target.State == Activity.LifeState.Resumed;
            if (resumed) target.PerformPause();
            target.PerformNewIntent(intent);
            if (target.State == Activity.LifeState.Stopped) target.PerformRestart();
            target.PerformResume();
        }

        internal static void RequestFinish(Activity a) => Post(() => CompleteFinish(a));

        static void CompleteFinish(Activity a)
        {
            Activity below;
            lock (gate)
            {
                int at = stack.IndexOf(a);
                if (at < 0) return;
                bool wasTop = at == stack.Count - 1;
                stack.RemoveAt(at);
                below = wasTop ? stack.LastOrDefault(x => !x.IsFinishing) : null;
            }
            if (a.State == Activity.LifeState.Resumed) a.PerformPause();
            var target = a.ResultTo;
            if (target != null && a.RequestCode >= 0 && target != below && target.State != Activity.LifeState.Destroyed)
                target.PerformActivityResult(a.RequestCode, a.ResultCodeValue, a.ResultDataValue);
            if (below != null)
            {
                if (below.State == Activity.LifeState.Stopped) below.PerformRestart();
                if (target == below && a.RequestCode >= 0) below.PerformActivityResult(a.RequestCode, a.ResultCodeValue, a.ResultDataValue);
                below.PerformResume();
            }
            if (a.State == Activity.LifeState.Paused) a.PerformStop();
            foreach (var d in ShowingDialogs.Where(d => d.OwnerActivity == a)) d.Dismiss();
            a.PerformDestroy();
        }

        /// <summary>Finishes the given activity and those below it with the same affinity (all of them here).</summary>
        internal static void FinishAffinity(Activity a)
        {
            List<Activity> all;
            lock (gate) { int at = stack.IndexOf(a); all = at < 0 ? new List<Activity>() : stack.Take(at + 1).ToList(); }
            foreach (var x in all) x.Finish();
        }

        /// <summary>The BACK key: ends a contextual action mode, else cancels the top showing dialog (if cancelable), else collapses the action bar's expanded action view, else OnBackPressed of the top activity.</summary>
        public static void Back()
        {
            if (global::Android.Views.ActionMode.Current is global::Android.Views.ActionMode mode) { mode.Finish(); return; }
            var d = ShowingDialogs.LastOrDefault();
            if (d != null) { d.OnBackPressed(); return; }
            if (TopActivity?.Window != null && global::Android.Support.V4.Widget.DrawerLayout.CloseOpenDrawers(TopActivity.Window.DecorView)) return;
            if (TopActivity is global::Android.Support.V7.App.AppCompatActivity compat && compat.SupportActionBar != null && compat.SupportActionBar.CollapseActionView()) return;
            TopActivity?.OnBackPressed();
        }

        /// <summary>True once the app's task was moved to the background (its top activity is stopped).</summary>
        public static bool InBackground { get; private set; }

        /// <summary>The HOME key: the app's task goes to the background (its top activity is paused and stopped).</summary>
        public static void Home() => MoveTaskToBack();

        internal static void MoveTaskToBack()
        {
            var top = TopActivity;
            if (top == null) return;
            InBackground = true;
            Post(() =>
            {
                if (top.State == Activity.LifeState.Resumed) top.PerformPause();
                if (top.State == Activity.LifeState.Paused) top.PerformStop();
            });
        }

        /// <summary>True once every activity has finished (the app left the screen).</summary>
        public static bool NoActivities { get { lock (gate) return stack.Count == 0; } }

        // Services: created once, OnCreate then OnStartCommand for each start.
        internal static ComponentName StartService(Context from, Intent intent)
        {
            // an intent for Google's messaging (the Google services package) goes to its stand-in
            if (global::Android.Gms.Gcm.MessagingService.Takes(intent)) return global::Android.Gms.Gcm.MessagingService.Start(intent);
            var type = intent?.Component?.ResolveType();
            if (type == null || !typeof(Service).IsAssignableFrom(type)) return null;
            var copy = new Intent(intent);
            Post(() =>
            {
                Service s;
                bool created = false;
                lock (gate)
                    if (!services.TryGetValue(type, out s)) { s = (Service)Create(type); services[type] = s; created = true; }
                if (created) { s.AttachBase(Application); s.OnCreate(); }
                s.PerformStartCommand(copy);
            });
            return intent.Component;
        }

        internal static bool StopService(Intent intent)
        {
            var type = intent?.Component?.ResolveType();
            Service s;
            lock (gate) { if (type == null || !services.TryGetValue(type, out s)) return false; services.Remove(type); }
            Post(() => s.OnDestroy());
            return true;
        }

        internal static void StopSelf(Service s)
        {
            lock (gate) { var k = services.FirstOrDefault(kv => kv.Value == s).Key; if (k == null) return; services.Remove(k); }
            Post(() => s.OnDestroy());
        }
    }
}
