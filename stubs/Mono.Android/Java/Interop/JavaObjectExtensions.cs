// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
    public static class JavaObjectExtensions
    {
        // The object itself when it already is a TResult; for a bound Java interface, its Invoker over the
        // same Java object (the handle table answers every instance check with yes); else the cast fails.
        public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
        {
            if (instance == null)
                return null;
            if (instance is TResult result)
                return result;
            Type invoker = typeof (TResult).IsInterface ? InvokerType (typeof (TResult)) : null;
            if (invoker != null && instance.Handle != IntPtr.Zero) {
                var ctor = invoker.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                    new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
                if (ctor != null)
                    return (TResult) ctor.Invoke (new object [] { JNIEnv.NewGlobalRef (instance.Handle), JniHandleOwnership.TransferGlobalRef });
            }
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                instance.GetType ().FullName, typeof (TResult).FullName));
        }

        static Type InvokerType (Type iface)
        {
            var register = iface.GetCustomAttribute<RegisterAttribute> (false);
            string name = register != null && !string.IsNullOrEmpty (register.Connector) ? register.Connector : iface.FullName + "Invoker";
            return iface.Assembly.GetType (name, false);
        }
    }
}
