// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : global::System.Exception, IJavaObject
    {
        IntPtr handle;

        public Throwable (string message) : base (message)
        {
            SetHandle (JniHandles.AddEmpty (), JniHandleOwnership.TransferLocalRef);
        }

        protected Throwable (IntPtr javaReference, JniHandleOwnership transfer)
        {
            if (javaReference != IntPtr.Zero)
                SetHandle (javaReference, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable");

        protected virtual Type ThresholdType => typeof (Java.Lang.Throwable);

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero && handle != value)
                JniHandles.Release (handle);
            handle = value;
            JniHandles.SetPeer (value, this);
        }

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
