// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : global::System.Exception, IJavaObject
    {
        IntPtr handle;

        public Throwable ()
        {
            handle = JniHandles.AddEmpty ();
            JniHandles.SetPeer (handle, this);
        }

        public Throwable (string message) : base (message)
        {
            handle = JniHandles.AddEmpty ();
            JniHandles.SetPeer (handle, this);
        }

        public Throwable (string message, Throwable cause) : base (message, cause)
        {
            handle = JniHandles.AddEmpty ();
            JniHandles.SetPeer (handle, this);
        }

        protected Throwable (IntPtr javaReference, JniHandleOwnership transfer)
        {
            handle = javaReference;
            JniHandles.SetPeer (handle, this);
        }

        public IntPtr Handle => handle;

        public void Dispose ()
        {
            Dispose (true);
            JniHandles.Release (handle);
            handle = IntPtr.Zero;
            GC.SuppressFinalize (this);
        }

        protected virtual void Dispose (bool disposing)
        {
        }
    }
}
