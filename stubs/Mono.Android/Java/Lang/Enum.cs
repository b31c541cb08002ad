// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : global::Java.Lang.Object, IComparable
    {
        protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_name;

        [Register ("name", "()Ljava/lang/String;", "")]
        public string Name ()
        {
            if (id_name == IntPtr.Zero)
                id_name = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Enum"), "name", "()Ljava/lang/String;");
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_name), JniHandleOwnership.TransferLocalRef);
        }

        // The constants come from the Java side, which is not here: two enum objects compare by identity.
        public int CompareTo (Java.Lang.Object another) => ReferenceEquals (this, another) ? 0 : -1;
    }
}
