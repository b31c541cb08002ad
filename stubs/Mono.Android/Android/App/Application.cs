// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;

namespace Android.App
{
    public partial class Application : global::Android.Content.ContextWrapper
    {
        readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks>();

        public Application() { }
        protected Application(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The running application (set by the stand-in's device when it starts the app).</summary>
        public static global::Android.Content.Context Context { get; internal set; }

        public override global::Android.Content.Context ApplicationContext => this;

        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }
        public virtual void OnLowMemory() { }

        public virtual void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (callbacks) callbacks.Add(callback); }
        public virtual void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (callbacks) callbacks.Remove(callback); }

        IActivityLifecycleCallbacks[] Callbacks() { lock (callbacks) return callbacks.ToArray(); }
        internal void DispatchActivityCreated(Activity a, global::Android.OS.Bundle state) { foreach (var c in Callbacks()) c.OnActivityCreated(a, state); }
        internal void DispatchActivityStarted(Activity a) { foreach (var c in Callbacks()) c.OnActivityStarted(a); }
        internal void DispatchActivityResumed(Activity a) { foreach (var c in Callbacks()) c.OnActivityResumed(a); }
        internal void DispatchActivityPaused(Activity a) { foreach (var c in Callbacks()) c.OnActivityPaused(a); }
        internal void DispatchActivityStopped(Activity a) { foreach (var c in Callbacks()) c.OnActivityStopped(a); }
        internal void DispatchActivitySaveInstanceState(Activity a, global::Android.OS.Bundle outState) { foreach (var c in Callbacks()) c.OnActivitySaveInstanceState(a, outState); }
        internal void DispatchActivityDestroyed(Activity a) { foreach (var c in Callbacks()) c.OnActivityDestroyed(a); }

        public partial interface IActivityLifecycleCallbacks : Android.Runtime.IJavaObject, System.IDisposable
        {
            void OnActivityCreated(Activity activity, global::Android.OS.Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, global::Android.OS.Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }
}
