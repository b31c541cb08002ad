// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Services are created and started by the device (ActivityThread.StartService) on the UI thread.
using System;
using Android.Content;

namespace Android.App
{
    public partial class Service : global::Android.Content.ContextWrapper
    {
        int startId;

        public Service() { }
        protected Service(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Application Application => global::Android.App.Application.Context as Application;

        public virtual void OnCreate() { }
        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        public virtual global::Android.OS.IBinder OnBind(Intent intent) => null;
        public virtual bool OnUnbind(Intent intent) => false;
        public virtual void OnDestroy() { }
        public virtual void StopSelf() => ActivityThread.StopSelf(this);

        internal virtual void PerformStartCommand(Intent intent) => OnStartCommand(intent, 0, ++startId);
    }
}
