/*
 * Binds a Java class so C# can create instances and call its static two-string method d. The class
 * reference is looked up lazily and cached in java_class_handle, and the constructor and D each
 * cache their method ID in a static on first use.
 */
using System;

using Android.Runtime;

using Com.Albenix.Sdk;

namespace Com.Albenix.Sdk {
	[Register ("com/albenix/sdk/Logger", DoNotGenerateAcw=true)]
	public class Logger : Java.Lang.Object {

		/// <summary>
		/// class_ref fills this on first access through the ref overload of FindClass and returns
		/// the cached value afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/albenix/sdk/Logger", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Logger); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states who owns javaReference.
		/// </summary>
		protected Logger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe Logger () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	    {
	        // A nonzero Handle means the Java object already exists, so a second one is not
	        // created.
	        if (Handle != IntPtr.Zero)
	            return;

	        {
	            // For a managed subclass, the Java object is created from the subclass's own Java
	            // type, so the cached Logger constructor ID is skipped.
	            if (GetType () != typeof (Logger)) {
	                SetHandle (
	                        JNIEnv.StartCreateInstance (GetType (), "()V"),
	                        JniHandleOwnership.TransferLocalRef);
	                JNIEnv.FinishCreateInstance (Handle, "()V");
	                return;
	            }
	            // The constructor ID is resolved once and then shared by every later direct Logger
	            // construction.
	            if (id_ctor == IntPtr.Zero)
	                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
	            SetHandle (
	                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
	                    JniHandleOwnership.TransferLocalRef);
	            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
	        }
	    }

		static IntPtr id_d_Ljava_lang_String_Ljava_lang_String_;
		[Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void D (string p0, string p1)
		{
			if (id_d_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_d_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "d", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references before the try, and the finally deletes them
			// even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_d_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
