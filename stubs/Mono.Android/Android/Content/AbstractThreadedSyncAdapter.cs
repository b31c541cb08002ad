// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device has no sync manager: the adapter is created and bound, and no sync is started by the system.
using System;

namespace Android.Content
{
    public abstract partial class AbstractThreadedSyncAdapter : global::Java.Lang.Object
    {
        protected AbstractThreadedSyncAdapter(Context context, bool autoInitialize) { Context = context; }
        protected AbstractThreadedSyncAdapter(Context context, bool autoInitialize, bool allowParallelSyncs) : this(context, autoInitialize) { }
        protected AbstractThreadedSyncAdapter(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }
        public global::Android.OS.IBinder SyncAdapterBinder => null;

        public abstract void OnPerformSync(global::Android.Accounts.Account account, global::Android.OS.Bundle extras, string authority, ContentProviderClient provider, SyncResult syncResult);
        public virtual void OnSyncCanceled() { }
        public virtual void OnSyncCanceled(global::Java.Lang.Thread thread) { }
    }
}
