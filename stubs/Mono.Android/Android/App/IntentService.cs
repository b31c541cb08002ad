// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Each start's intent is handled on a worker thread, one after the other; the service stops when done.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;

namespace Android.App
{
    public partial class IntentService : global::Android.App.Service
    {
        readonly Queue<Intent> work = new Queue<Intent>();
        bool running;

        public IntentService() { }
        public IntentService(string name) { }
        protected IntentService(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected virtual void OnHandleIntent(Intent intent) { }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            lock (work)
            {
                work.Enqueue(intent);
                if (!running) { running = true; new Thread(Work) { IsBackground = true, Name = "IntentService" }.Start(); }
            }
            return StartCommandResult.NotSticky;
        }

        void Work()
        {
            while (true)
            {
                Intent next;
                lock (work) { if (work.Count == 0) { running = false; break; } next = work.Dequeue(); }
                OnHandleIntent(next);
            }
            StopSelf();
        }
    }
}
