/*
 * Exposes the integer status codes of the Java NetworkTaskInterfaceListener type as C# constants,
 * and provides an invoker that lets .NET code call, through JNI, a Java object implementing
 * INetworkTaskInterfaceListener. For calls into Java, each interface method looks up its Java
 * method ID lazily on the object's runtime class, packs its arguments into JValues and calls the
 * void method. Map and list arguments become local JNI references that are deleted right after the
 * call. For calls coming from Java, each method has a static n_ function that resolves the managed
 * listener and converts the Java arguments before calling the interface method, plus a getter that
 * builds and caches a delegate for that function.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	/// <summary>
	/// <para>Constants implementation of the <c>com/albenix/sdk/NetworkTaskInterfaceListener</c> type.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/albenix/sdk/NetworkTaskInterfaceListener", DoNotGenerateAcw=true)]
	public abstract class NetworkTaskInterfaceListener : global::Java.Lang.Object {

		/// <summary>
		/// Compile-time constants with the distinct values 0 through 4; as C# consts they are
		/// copied into any assembly that reads them.
		/// </summary>
		[global::Android.Runtime.Register ("NETWORK_CLOSE_AFTER_COMPLETE")]
		public const int NetworkCloseAfterComplete = (int) 4;

		[global::Android.Runtime.Register ("NETWORK_CLOSE_WITH_ERROR")]
		public const int NetworkCloseWithError = (int) 3;

		[global::Android.Runtime.Register ("NETWORK_CONNECTED")]
		public const int NetworkConnected = (int) 0;

		[global::Android.Runtime.Register ("NETWORK_NOT_CONNECTED")]
		public const int NetworkNotConnected = (int) 1;

		[global::Android.Runtime.Register ("NETWORK_TIMEOUT")]
		public const int NetworkTimeout = (int) 2;

		/// <summary>
		/// An internal constructor keeps types outside this assembly from deriving from the class,
		/// so outside it the class serves only as a holder of the constants.
		/// </summary>
		internal NetworkTaskInterfaceListener ()
		{
		}
	}

	/// <summary>
	/// <para>Constants implementation of the <c>com/albenix/sdk/NetworkTaskInterfaceListener</c> type.</para>
	/// </summary>
	[global::System.Obsolete ("Use the 'NetworkTaskInterfaceListener' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/albenix/sdk/NetworkTaskInterfaceListener", DoNotGenerateAcw=true)]
	public abstract class NetworkTaskInterfaceListenerConsts : NetworkTaskInterfaceListener {

		/// <summary>
		/// The private constructor means this obsolete alias cannot be instantiated or subclassed
		/// elsewhere; it still exposes the constants it inherits from its base.
		/// </summary>
		private NetworkTaskInterfaceListenerConsts ()
		{
		}
	}

	[global::Android.Runtime.Register ("com/albenix/sdk/NetworkTaskInterfaceListener", DoNotGenerateAcw=true)]
	internal class INetworkTaskInterfaceListenerInvoker : global::Java.Lang.Object, INetworkTaskInterfaceListener {

		/// <summary>
		/// Java class of the interface, looked up once when the type is first used; Validate checks
		/// every wrapped handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/NetworkTaskInterfaceListener");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, owned by this instance and
		/// released in Dispose. All method IDs are looked up on this class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the wrapped object's own runtime class reference rather than the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INetworkTaskInterfaceListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for a Java handle, typed as the interface, using the given
		/// ownership transfer.
		/// </summary>
		public static new INetworkTaskInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INetworkTaskInterfaceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle. An object that is not an instance
		/// of the Java type is rejected with an InvalidCastException naming its actual class,
		/// instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.NetworkTaskInterfaceListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once; clearing the field afterwards makes a
		/// second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Gets the object's class as a local reference and promotes it to a global reference, so
		/// it stays valid across calls and threads. The local reference is then freed so that
		/// references do not pile up.
		/// </summary>
		public INetworkTaskInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_;
		/// <summary>
		/// Creates the JNI-callable delegate for the static n_ method on the first request and
		/// returns that same cached delegate afterwards. Each Get...Handler method below works the
		/// same way.
		/// </summary>
		static Delegate GetOnProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_Handler ()
		{
			if (cb_onProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_ == null)
				cb_onProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_);
			return cb_onProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_;
		}

		/// <summary>
		/// Entry point for a Java call to onProgressUpdate. Both handles are borrowed
		/// (DoNotTransfer), so the Java side keeps ownership, and the call is forwarded to the
		/// managed listener's OnProgressUpdate.
		/// </summary>
		static void n_OnProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INetworkTaskInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.INetworkTaskInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS p0 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressUpdate (p0);
		}

		/// <summary>
		/// Per-instance method ID cache; zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_onProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_;
		/// <summary>
		/// On first use, looks up onProgressUpdate by name and JNI signature on class_ref. It then
		/// passes p0 as the single argument in a stack-allocated JValue array, which needs no
		/// cleanup after the call.
		/// </summary>
		public unsafe void OnProgressUpdate (global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS p0)
		{
			if (id_onProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_ == IntPtr.Zero)
				id_onProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_ = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "(Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_, __args);
		}

		static Delegate cb_onReceiveFailedVerifyFgsPin_I;
		static Delegate GetOnReceiveFailedVerifyFgsPin_IHandler ()
		{
			if (cb_onReceiveFailedVerifyFgsPin_I == null)
				cb_onReceiveFailedVerifyFgsPin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveFailedVerifyFgsPin_I);
			return cb_onReceiveFailedVerifyFgsPin_I;
		}

		static void n_OnReceiveFailedVerifyFgsPin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves the managed listener from the borrowed handle; the int needs no conversion
			// and is passed straight through.
			global::Com.Albenix.Sdk.INetworkTaskInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.INetworkTaskInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveFailedVerifyFgsPin (p0);
		}

		IntPtr id_onReceiveFailedVerifyFgsPin_I;
		public unsafe void OnReceiveFailedVerifyFgsPin (int p0)
		{
			if (id_onReceiveFailedVerifyFgsPin_I == IntPtr.Zero)
				id_onReceiveFailedVerifyFgsPin_I = JNIEnv.GetMethodID (class_ref, "onReceiveFailedVerifyFgsPin", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveFailedVerifyFgsPin_I, __args);
		}

		static Delegate cb_onReceiveNetworkStatus_ILjava_util_HashMap_;
		static Delegate GetOnReceiveNetworkStatus_ILjava_util_HashMap_Handler ()
		{
			if (cb_onReceiveNetworkStatus_ILjava_util_HashMap_ == null)
				cb_onReceiveNetworkStatus_ILjava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnReceiveNetworkStatus_ILjava_util_HashMap_);
			return cb_onReceiveNetworkStatus_ILjava_util_HashMap_;
		}

		static void n_OnReceiveNetworkStatus_ILjava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			INetworkTaskInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.INetworkTaskInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map as an IDictionary<string, string> without taking ownership of its
			// handle.
			global::System.Collections.Generic.IDictionary<string, string> p1 = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveNetworkStatus (p0, p1);
		}

		IntPtr id_onReceiveNetworkStatus_ILjava_util_HashMap_;
		/// <summary>
		/// The method ID is looked up with java.util.HashMap in its parameter signature. p1 is
		/// turned into a local JNI reference, passed alongside the int, and deleted once the Java
		/// call returns.
		/// </summary>
		public unsafe void OnReceiveNetworkStatus (int p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_onReceiveNetworkStatus_ILjava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveNetworkStatus_ILjava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveNetworkStatus", "(ILjava/util/HashMap;)V");
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveNetworkStatus_ILjava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onReceiveParsedTransactionResponse_Ljava_util_HashMap_;
		static Delegate GetOnReceiveParsedTransactionResponse_Ljava_util_HashMap_Handler ()
		{
			if (cb_onReceiveParsedTransactionResponse_Ljava_util_HashMap_ == null)
				cb_onReceiveParsedTransactionResponse_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveParsedTransactionResponse_Ljava_util_HashMap_);
			return cb_onReceiveParsedTransactionResponse_Ljava_util_HashMap_;
		}

		static void n_OnReceiveParsedTransactionResponse_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INetworkTaskInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.INetworkTaskInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveParsedTransactionResponse (p0);
		}

		IntPtr id_onReceiveParsedTransactionResponse_Ljava_util_HashMap_;
		public unsafe void OnReceiveParsedTransactionResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_onReceiveParsedTransactionResponse_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveParsedTransactionResponse_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveParsedTransactionResponse", "(Ljava/util/HashMap;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveParsedTransactionResponse_Ljava_util_HashMap_, __args);
			// Frees the local reference made for the argument; without this, repeated calls within
			// one native frame would keep filling the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReceiveSelectAIDCommand_Ljava_util_List_;
		static Delegate GetOnReceiveSelectAIDCommand_Ljava_util_List_Handler ()
		{
			if (cb_onReceiveSelectAIDCommand_Ljava_util_List_ == null)
				cb_onReceiveSelectAIDCommand_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveSelectAIDCommand_Ljava_util_List_);
			return cb_onReceiveSelectAIDCommand_Ljava_util_List_;
		}

		static void n_OnReceiveSelectAIDCommand_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INetworkTaskInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.INetworkTaskInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Views the Java list as an IList<string> without taking ownership of its handle.
			global::System.Collections.Generic.IList<string> p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveSelectAIDCommand (p0);
		}

		IntPtr id_onReceiveSelectAIDCommand_Ljava_util_List_;
		public unsafe void OnReceiveSelectAIDCommand (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_onReceiveSelectAIDCommand_Ljava_util_List_ == IntPtr.Zero)
				id_onReceiveSelectAIDCommand_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onReceiveSelectAIDCommand", "(Ljava/util/List;)V");
			// Converts the list to a local JNI reference, which is deleted right after the Java
			// call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveSelectAIDCommand_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
