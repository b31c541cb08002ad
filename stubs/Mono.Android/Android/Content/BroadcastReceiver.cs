// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Broadcasts reach the receivers registered at run time whose filter names the action, and the receiver
// classes marked [BroadcastReceiver] with an [IntentFilter] for it (or named by the intent's component);
// OnReceive runs on the UI thread.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Content
{
    public partial class BroadcastReceiver : global::Java.Lang.Object
    {
        static readonly List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> registered = new List<(Context, BroadcastReceiver, IntentFilter)>();

        public BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void OnReceive(Context context, Intent intent) { }

        public global::Android.App.Result ResultCode { get; set; }
        public string ResultData { get; set; }
        public global::Android.OS.Bundle ResultExtras { get; set; }
        public void SetResult(global::Android.App.Result code, string data, global::Android.OS.Bundle extras) { ResultCode = code; ResultData = data; ResultExtras = extras; }

        internal static void Register(Context context, BroadcastReceiver receiver, IntentFilter filter)
        {
            if (receiver == null) return;
            lock (registered) registered.Add((context, receiver, filter));
        }

        internal static void Unregister(BroadcastReceiver receiver)
        {
            lock (registered)
                if (registered.RemoveAll(r => r.Receiver == receiver) == 0) throw new ArgumentException("Receiver not registered: " + receiver);
        }

        internal static void Send(Context context, Intent intent)
        {
            var copy = new Intent(intent);
            var targets = new List<BroadcastReceiver>();
            var component = intent.Component?.ResolveType();
            if (component != null && typeof(BroadcastReceiver).IsAssignableFrom(component))
                targets.Add((BroadcastReceiver)Activator.CreateInstance(component, true));
            else
            {
                lock (registered) targets.AddRange(registered.Where(r => r.Filter != null && r.Filter.MatchesAction(intent.Action)).Select(r => r.Receiver));
                foreach (var t in global::Android.App.ActivityThread.AppTypes())
                    if (typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<BroadcastReceiverAttribute>(false) != null
                        && t.GetCustomAttributes<global::Android.App.IntentFilterAttribute>(false).Any(f => f.Actions != null && f.Actions.Contains(intent.Action))
                        && t.GetConstructor(Type.EmptyTypes) != null)
                        targets.Add((BroadcastReceiver)Activator.CreateInstance(t));
            }
            foreach (var r in targets)
                global::Android.App.ActivityThread.Post(() => r.OnReceive(context.ApplicationContext ?? context, copy));
        }
    }
}
