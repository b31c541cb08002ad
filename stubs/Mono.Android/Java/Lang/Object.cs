// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Every peer gets a handle of the stand-in's handle table, so that GetObject<T> finds it again.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IDisposable
    {
        IntPtr handle;

        // A managed object made with `new` (listeners, views...) gets a handle of its own.
        public Object ()
        {
            SetHandle (JniHandles.AddEmpty (), JniHandleOwnership.TransferLocalRef);
        }

        public Object (IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle (handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

        protected virtual Type ThresholdType => typeof (Java.Lang.Object);

        public Java.Lang.Class Class => new Java.Lang.Class (GetType ());

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero && handle != value)
                JniHandles.Release (handle);
            handle = value;
            JniHandles.SetPeer (value, this);
        }

        public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T) GetObject (handle, transfer, typeof (T));
        }

        public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T> (handle, transfer);
        }

        public static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            object target = JniHandles.Get (handle);
            // an instance on the Java side of a stand-in library gets its peer on first use
            var java = JniHandles.GetJava (handle);
            if (target == null && java != null)
                target = JavaSide.PeerOf (java, handle, type);
            JniHandles.Transfer (handle, transfer);
            if (target is string s && type.IsAssignableFrom (typeof (Java.Lang.String)))
                return new Java.Lang.String (s);
            return type.IsInstanceOfType (target) ? target : null;
        }

        // Java's toString for an instance on the Java side of a stand-in library.
        public override string ToString ()
        {
            var java = JniHandles.GetJava (handle);
            return java != null ? java.AsString () : base.ToString ();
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

        // Boxing of managed values as Java objects, and back.
        public static implicit operator Java.Lang.Object (string value) => value == null ? null : new Java.Lang.String (value);

        public static implicit operator Java.Lang.Object (int value) => new Java.Lang.Integer (value);

        public static implicit operator Java.Lang.Object (byte[] value) => value == null ? null : new JavaArray<byte> (value);

        public static explicit operator int (Java.Lang.Object value) => ((Java.Lang.Number) value).IntValue ();

        public static explicit operator float (Java.Lang.Object value) => ((Java.Lang.Number) value).FloatValue ();

        public static explicit operator byte[] (Java.Lang.Object value) => value == null ? null : ((JavaArray<byte>) value).Items;
    }
}
