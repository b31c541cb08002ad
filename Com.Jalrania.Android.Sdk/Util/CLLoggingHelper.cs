/*
 * Exposes a Java logging helper class to managed code through JNI. It has a constructor that
 * creates the matching Java object, plus two static verbose overloads that forward a tag, or a tag
 * and a message, as Java strings. Method IDs are looked up lazily and cached in static fields. The
 * Java strings created for arguments are deleted after each call.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Util
{
	[Register("com/jalrania/android/sdk/util/CLLoggingHelper", DoNotGenerateAcw = true)]
	public class CLLoggingHelper : global::Java.Lang.Object
    { 
		/// <summary>
		/// Class handle filled by FindClass on the first use of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_verbose_Ljava_lang_String_;
		static IntPtr id_verbose_Ljava_lang_String_Ljava_lang_String_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/util/CLLoggingHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (CLLoggingHelper); }
		}

		protected CLLoggingHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public CLLoggingHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own registered Java type with the no-argument
			// signature, instead of the base class's cached <init> ID.
			if (GetType () != typeof (CLLoggingHelper)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation happens in two phases: StartCreateInstance allocates the object and
			// SetHandle takes ownership of its local reference, then FinishCreateInstance runs the
			// constructor.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		[Register ("verbose", "(Ljava/lang/String;)V", "")]
		public static unsafe void Verbose (string tag)
		{
			if (id_verbose_Ljava_lang_String_ == IntPtr.Zero)
				id_verbose_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "verbose", "(Ljava/lang/String;)V");
			// The local string reference is deleted in finally, whether or not the Java call
			// throws.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_tag);
				JNIEnv.CallStaticVoidMethod (class_ref, id_verbose_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		[Register ("verbose", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Verbose (string tag, string message)
		{
			if (id_verbose_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_verbose_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "verbose", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both local string references are released in finally after the call, whether or not
			// it throws.
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (native_tag);
				args [1] = new JValue (native_message);
				JNIEnv.CallStaticVoidMethod (class_ref, id_verbose_Ljava_lang_String_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
