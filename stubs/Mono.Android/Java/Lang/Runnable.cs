// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public sealed partial class Runnable : global::Java.Lang.Object, IRunnable
    {
        readonly Action handler;

        public Runnable (Action handler)
        {
            this.handler = handler ?? throw new ArgumentNullException (nameof (handler));
        }

        public void Run ()
        {
            handler ();
        }
    }
}
