using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using cymeTia.Phone.Android.Activities;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;

namespace cymeTia.Tests
{
    // The stand-in's device in this test process, started as the app's start starts it (the Application, then the
    // framework's and app's initializers; the app's own start pieces join them once they are in the build) on a UI thread of its own. Run(...) does a step on that UI thread and then runs
    // its queue until idle, as the host does after each command; what the step throws (a failed assertion) fails the test,
    // and does not reach the app's handler of uncaught exceptions.
    public static class Device
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly Lazy<bool> started = new Lazy<bool>(Start, LazyThreadSafetyMode.ExecutionAndPublication);

        public static string DataDirectory { get; } = Path.Combine(Path.GetTempPath(), "cymeTia-tests-" + Guid.NewGuid().ToString("N"));

        static bool Start()
        {
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                Looper.PrepareMainLooper();
                ready.Set();
                foreach (var action in work.GetConsumingEnumerable()) action();
            }) { IsBackground = true, Name = "device UI" };
            thread.Start();
            ready.Wait();

            Directory.CreateDirectory(DataDirectory);
            ActivityThread.DataDirectory = DataDirectory;
            Assembly.Load("cymeTia.Phone.Android");
            Step(() =>
            {
                ActivityThread.StartApplication(ActivityThread.FindApplicationType());
            });
            // the app's own start, as the host runs it: LaunchActivity, its initializers, the sign-in screen
            Step(() => ActivityThread.LaunchMain(ActivityThread.FindLauncherActivity()));
            return true;
        }

        static void Step(Action action)
        {
            Exception failure = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try
                {
                    if (action != null) new Handler(Looper.MainLooper).Post(() => { try { action(); } catch (Exception e) { failure = e; } });
                    Looper.MainLooper.Drain(200);
                }
                catch (Exception e) { failure = e; }
                finally { done.Set(); }
            });
            if (!done.Wait(TimeSpan.FromSeconds(60))) throw new TimeoutException("the UI thread did not become idle");
            if (failure != null) throw new TargetInvocationException(failure);
        }

        /// <summary>Runs the action on the started device's UI thread, then its queue until idle.</summary>
        public static void Run(Action action)
        {
            EnsureStarted();
            Step(action);
        }

        public static void EnsureStarted() => _ = started.Value;

        /// <summary>The sign-in screen, opened as the app's start opens its root view (an intent naming the activity) when it is not on top.</summary>
        public static IViewContext SignInScreen()
        {
            Run(() =>
            {
                if (!(ActivityThread.TopActivity is HomeActivity))
                    Application.Context.StartActivity(new Intent(Application.Context, typeof(HomeActivity)).AddFlags(ActivityFlags.NewTask));
            });
            return ActivityThread.TopActivity as IViewContext;
        }

        public static T Run<T>(Func<T> function)
        {
            T result = default(T);
            Run(() => { result = function(); });
            return result;
        }
    }
}
