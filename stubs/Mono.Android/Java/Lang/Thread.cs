// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A Java thread is a real managed thread here; CurrentThread() gives one object per managed thread.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Thread", DoNotGenerateAcw = true)]
    public partial class Thread : global::Java.Lang.Object, IRunnable
    {
        [ThreadStatic] static Thread current;

        readonly Action runHandler;
        System.Threading.Thread thread;

        public Thread ()
        {
        }

        public Thread (Action runHandler)
        {
            this.runHandler = runHandler;
        }

        protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public static Thread CurrentThread ()
        {
            if (current == null)
                current = new Thread { thread = System.Threading.Thread.CurrentThread };
            return current;
        }

        public static void Sleep (long millis)
        {
            System.Threading.Thread.Sleep (TimeSpan.FromMilliseconds (millis));
        }

        public virtual void Run ()
        {
            runHandler?.Invoke ();
        }

        public virtual void Start ()
        {
            lock (this) {
                if (thread != null)
                    throw new InvalidOperationException ("Thread already started.");
                thread = new System.Threading.Thread (() => {
                    current = this;
                    Run ();
                });
                thread.IsBackground = true;
            }
            thread.Start ();
        }

        public void Join ()
        {
            var t = thread;
            if (t != null && t != System.Threading.Thread.CurrentThread)
                t.Join ();
        }

        public virtual void Interrupt ()
        {
            var t = thread;
            if (t != null && t != System.Threading.Thread.CurrentThread)
                t.Interrupt ();
        }
    }
}
