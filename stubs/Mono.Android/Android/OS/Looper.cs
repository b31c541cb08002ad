// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// One UI thread: the host prepares the main looper on its own thread and runs its queue (Drain); other threads
// post to it through Handlers. Messages run in time order, FIFO among equal times.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public partial class Looper : global::Java.Lang.Object
    {
        static Looper main;
        [ThreadStatic] static Looper mine;

        readonly System.Threading.Thread thread;
        readonly List<Message> queue = new List<Message>();
        readonly object gate = new object();
        readonly global::Java.Lang.Thread javaThread;
        bool quit;

        Looper() { thread = System.Threading.Thread.CurrentThread; javaThread = global::Java.Lang.Thread.CurrentThread(); }

        public static void Prepare()
        {
            if (mine != null) throw new InvalidOperationException("Only one Looper may be created per thread");
            mine = new Looper();
        }

        public static void PrepareMainLooper()
        {
            if (main != null) throw new InvalidOperationException("The main Looper has already been prepared.");
            Prepare();
            main = mine;
            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(main));
        }

        // If no host prepared it, the first thread to ask becomes the UI thread.
        public static Looper MainLooper
        {
            get
            {
                if (main == null)
                    lock (typeof(Looper))
                        if (main == null)
                        {
                            mine = mine ?? new Looper();
                            main = mine;
                            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(main));
                        }
                return main;
            }
        }
        public static Looper MyLooper() => mine;

        public virtual global::Java.Lang.Thread Thread => javaThread;

        public virtual bool IsCurrentThread => System.Threading.Thread.CurrentThread == thread;
        internal static bool OnMainThread => main != null && main.IsCurrentThread;

        internal void Enqueue(Message msg, long when)
        {
            lock (gate)
            {
                msg.When = when;
                int i = queue.Count;
                while (i > 0 && queue[i - 1].When > when) i--;
                queue.Insert(i, msg);
                Monitor.PulseAll(gate);
            }
        }

        internal void Remove(Predicate<Message> match) { lock (gate) queue.RemoveAll(match); }
        internal bool Has(Predicate<Message> match) { lock (gate) return queue.Exists(match); }

        // Takes the next message due within maxWaitMillis (waiting for posts from other threads), or null.
        Message Next(int maxWaitMillis)
        {
            long deadline = SystemClock.UptimeMillis() + maxWaitMillis;
            lock (gate)
            {
                while (!quit)
                {
                    long now = SystemClock.UptimeMillis();
                    if (queue.Count > 0 && queue[0].When <= now) { var m = queue[0]; queue.RemoveAt(0); return m; }
                    if (now >= deadline) return null;
                    long wait = deadline - now;
                    if (queue.Count > 0) wait = Math.Min(wait, queue[0].When - now);
                    Monitor.Wait(gate, (int)Math.Max(1, wait));
                }
                return null;
            }
        }

        /// <summary>Stand-in device: runs the messages of this looper (on its thread) until none becomes due
        /// within quietMillis; returns how many ran.</summary>
        public int Drain(int quietMillis)
        {
            if (!IsCurrentThread) throw new InvalidOperationException("Drain runs on the looper's own thread");
            int n = 0;
            Message m;
            while ((m = Next(quietMillis)) != null) { Dispatch(m); n++; }
            return n;
        }

        // An exception that the message's code does not catch goes to AndroidEnvironment.UnhandledExceptionRaiser;
        // when no subscriber handles it, it ends the loop (the app crashes).
        static void Dispatch(Message m)
        {
            try { m.Target?.DispatchMessage(m); }
            catch (Exception e) when (global::Android.Runtime.AndroidEnvironment.RaiseUnhandledException(e)) { }
        }

        /// <summary>Stand-in device: the time until the next queued message is due (null when the queue is empty).</summary>
        public long? NextDueInMillis { get { lock (gate) return queue.Count == 0 ? null : Math.Max(0, queue[0].When - SystemClock.UptimeMillis()); } }

        public static void Loop()
        {
            var l = mine ?? throw new InvalidOperationException("No Looper; Looper.prepare() wasn't called on this thread.");
            Message m;
            while ((m = l.Next(int.MaxValue / 2)) != null) Dispatch(m);
        }

        public virtual void Quit() { lock (gate) { quit = true; queue.Clear(); Monitor.PulseAll(gate); } }
        public virtual void QuitSafely() => Quit();
    }
}
