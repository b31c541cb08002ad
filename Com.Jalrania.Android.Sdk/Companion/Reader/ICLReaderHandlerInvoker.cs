/*
 * Lets managed code use a Java object that implements the reader handler Java interface as an
 * ICLReaderHandler, calling each interface method through JNI. The constructor first checks that
 * the handle really implements that interface, then keeps a global reference to the object's own
 * class. Each managed member looks up its Java method ID on that class the first time it is used,
 * caches it on the instance, and calls through JNIEnv with its arguments packed into a
 * stack-allocated JValue array. The static n_ methods work the other way: they turn raw JNI
 * pointers from Java back into managed objects and forward to the managed handler, and their
 * Get...Handler methods build and cache the delegates. Dispose releases the class reference, so
 * every member call belongs between construction and Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Reader
{
	/// <java-name>com/jalrania/android/sdk/companion/reader/ICLReaderHandler</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/ICLReaderHandler", DoNotGenerateAcw=true)]
	internal class ICLReaderHandlerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler {
		/// <summary>
		/// Resolved once, when the type is first initialized, and shared by every instance; only
		/// Validate reads it, as the interface type that incoming handles are tested against.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/companion/reader/ICLReaderHandler");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class.
		/// Method IDs are looked up on it, so they resolve against the actual implementation. It is
		/// set in the constructor and is IntPtr.Zero again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the Java.Lang.Object base this instance's own class reference rather than a fixed
		/// one, so the value follows class_ref and becomes IntPtr.Zero once the instance is
		/// disposed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming this invoker type as the managed side of the
		/// threshold.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLReaderHandlerInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle through Java.Lang.Object.GetObject. transfer
		/// decides whether the caller's JNI reference is handed over to the returned wrapper or
		/// left with the caller.
		/// </summary>
		public static ICLReaderHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before the base takes the handle and before any
		/// class reference is created. The message names the object's real class and the expected
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.companion.reader.ICLReaderHandler"));
			// The handle is returned unchanged so it can feed straight into the base constructor
			// argument.
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing the field makes a repeated
		/// Dispose skip DeleteGlobalRef. The base Dispose runs afterwards and handles the object
		/// reference itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor has stored the validated handle by the time this body runs, which
		/// is why Handle can be read here.
		/// </summary>
		public ICLReaderHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only inside the current JNI
			// frame. It is promoted to a global reference so it can serve later calls, and the
			// local one is then deleted so it does not take up a slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared by all instances, because the Java-to-managed delegate does not depend
		/// on which object is wrapped. It stays null until the handler is first requested.
		/// </summary>
		static Delegate cb_isBtEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once through JNINativeWrapper.CreateDelegate and hands back the
		/// cached one on later calls. The Func&lt;IntPtr, IntPtr, bool&gt; shape matches a
		/// no-argument Java method returning boolean, plus the JNI environment and this pointers.
		/// </summary>
		static Delegate GetIsBtEnabledHandler ()
		{
			if (cb_isBtEnabled == null)
				cb_isBtEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBtEnabled);
			return cb_isBtEnabled;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer of native__this with DoNotTransfer, so
		/// the JNI reference stays owned by the Java caller, and returns that peer's IsBtEnabled.
		/// </summary>
		static bool n_IsBtEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBtEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, because each instance's class_ref may be a different concrete class
		/// with its own method IDs. Zero means not looked up yet.
		/// </summary>
		IntPtr id_isBtEnabled;
		/// <summary>
		/// Each read goes to Java; the result is not cached. Only the method ID is kept after the
		/// first read.
		/// </summary>
		public bool IsBtEnabled {
			get {
				// The descriptor "()Z" means no arguments and a boolean return, which matches
				// CallBooleanMethod below. Both must change together if the Java signature
				// changes.
				if (id_isBtEnabled == IntPtr.Zero)
					id_isBtEnabled = JNIEnv.GetMethodID (class_ref, "isBtEnabled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isBtEnabled);
			}
		}

		/// <summary>
		/// Cache for the delegate that lets Java call the managed DoCloseReaderConnection. Like the
		/// other cb_ fields, it is shared across instances.
		/// </summary>
		static Delegate cb_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy construction: the first call creates the Action&lt;IntPtr, IntPtr, IntPtr&gt;
		/// wrapper, and later calls return the same delegate object.
		/// </summary>
		static Delegate GetDoCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Both pointers are wrapped with DoNotTransfer. The managed handler receives views of Java
		/// objects whose references remain owned by the JNI call frame.
		/// </summary>
		static void n_DoCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoCloseReaderConnection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first DoCloseReaderConnection call on this instance fills it in.
		/// </summary>
		IntPtr id_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		/// <summary>
		/// Managed-to-Java direction: resolves doCloseReaderConnection once per instance, then
		/// invokes it on Handle with the companion as its only argument.
		/// </summary>
		public unsafe void DoCloseReaderConnection (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0)
		{
			// The descriptor names one CLReaderCompanion object argument and a void return ("V"),
			// so the call below is CallVoidMethod with a one-element argument array.
			if (id_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "doCloseReaderConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			// stackalloc places the argument array on this method's stack, so it is gone on
			// return. JNI only reads it during the call, so nothing outlives it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
		}

		/// <summary>
		/// Delegate cache for the two-argument doInitReaderConnection callback from Java.
		/// </summary>
		static Delegate cb_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Uses Action&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt;: the JNI environment, this, then the
		/// connection and the companion in declaration order.
		/// </summary>
		static Delegate GetDoInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Converts native_p0 to ICLReaderConnection and native_p1 to CLReaderCompanion before
		/// forwarding. Swapping the two would ask GetObject for the wrong managed type.
		/// </summary>
		static void n_DoInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoInitReaderConnection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for doInitReaderConnection. It is separate from the other IDs
		/// because every Java method has its own ID.
		/// </summary>
		IntPtr id_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		/// <summary>
		/// Forwards a connection and a companion to the Java handler's doInitReaderConnection in
		/// that order.
		/// </summary>
		public unsafe void DoInitReaderConnection (global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection p0, global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p1)
		{
			// In the descriptor, the first L...; entry is ICLReaderConnection and the second is
			// CLReaderCompanion. __args[0] must therefore hold p0 (connection) and __args[1] p1
			// (companion), matching the order Java expects.
			if (id_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "doInitReaderConnection", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			// Two slots, one for each object parameter in the descriptor. The size must match the
			// parameter count, or JNI reads past the array.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
		}

		/// <summary>
		/// Delegate cache for doProceedReaderNotLinked. It has the same argument shape as the
		/// transaction-outcome callbacks further down, but belongs to a separate Java method.
		/// </summary>
		static Delegate cb_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Created once and reused for every later registration request.
		/// </summary>
		static Delegate GetDoProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Wraps the companion and the JSONServiceDTO without taking ownership, then calls the
		/// managed DoProceedReaderNotLinked.
		/// </summary>
		static void n_DoProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedReaderNotLinked (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the doProceedReaderNotLinked ID on this instance's class.
		/// </summary>
		IntPtr id_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		/// <summary>
		/// Calls the Java doProceedReaderNotLinked with the companion first and the service DTO
		/// second.
		/// </summary>
		public unsafe void DoProceedReaderNotLinked (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1)
		{
			// The descriptor is CLReaderCompanion then bean JSONServiceDTO, with a void return.
			// The DTO lives in a different package from the companion, which is why the paths
			// differ.
			if (id_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "doProceedReaderNotLinked", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// Argument order follows the descriptor: the companion at index 0, the DTO at index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed doProceedTransactionFailed callback.
		/// </summary>
		static Delegate cb_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers: the delegate is built only the first time it is
		/// needed.
		/// </summary>
		static Delegate GetDoProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Forwards a failed-transaction notification from Java to the managed handler, with the
		/// companion and the DTO wrapped in descriptor order.
		/// </summary>
		static void n_DoProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedTransactionFailed (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from the IDs of the success and error methods even though their descriptors
		/// match, because the method name is part of the lookup.
		/// </summary>
		IntPtr id_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		/// <summary>
		/// Managed-to-Java call for doProceedTransactionFailed. Nothing is returned and no result
		/// is read back.
		/// </summary>
		public unsafe void DoProceedTransactionFailed (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1)
		{
			// Identical parameter descriptor to onProceedTransactionError and
			// onProceedTransactionSuccess; only the name "doProceedTransactionFailed" selects this
			// method.
			if (id_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "doProceedTransactionFailed", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// Two object arguments, packed the same way as in the other companion-and-DTO calls.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
		}

		/// <summary>
		/// Delegate cache for doRemoveCard, which takes a single device-type argument.
		/// </summary>
		static Delegate cb_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, IntPtr&gt;: the environment, this, and the device-type
		/// reference.
		/// </summary>
		static Delegate GetDoRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler ()
		{
			if (cb_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == null)
				cb_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_);
			return cb_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		}

		/// <summary>
		/// The device type arrives as an object reference (its descriptor entry is L...;), so it is
		/// wrapped through GetObject like any other Java object.
		/// </summary>
		static void n_DoRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoRemoveCard (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for doRemoveCard.
		/// </summary>
		IntPtr id_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		/// <summary>
		/// Sends the device type to the Java doRemoveCard, passing the enum's object reference in
		/// one JValue.
		/// </summary>
		public unsafe void DoRemoveCard (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0)
		{
			// The descriptor takes one CLDeviceTypeEnum object from the model package and returns
			// void.
			if (id_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == IntPtr.Zero)
				id_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNIEnv.GetMethodID (class_ref, "doRemoveCard", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V");
			// One slot for the single device-type argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_, __args);
		}

		/// <summary>
		/// Delegate cache for onCancelCheckingHandler.
		/// </summary>
		static Delegate cb_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and then reused by every caller.
		/// </summary>
		static Delegate GetOnCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler ()
		{
			if (cb_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == null)
				cb_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_);
			return cb_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		}

		/// <summary>
		/// Turns the device-type reference into its managed wrapper and calls the handler's
		/// OnCancelCheckingHandler.
		/// </summary>
		static void n_OnCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelCheckingHandler (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until OnCancelCheckingHandler first runs on this instance.
		/// </summary>
		IntPtr id_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		/// <summary>
		/// Managed-to-Java call carrying one device type to onCancelCheckingHandler.
		/// </summary>
		public unsafe void OnCancelCheckingHandler (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0)
		{
			// Same one-argument descriptor shape as doRemoveCard and onGetSerialNumber; only the
			// method name differs.
			if (id_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == IntPtr.Zero)
				id_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNIEnv.GetMethodID (class_ref, "onCancelCheckingHandler", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V");
			// The single argument goes in a one-element array, matching the descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_, __args);
		}

		/// <summary>
		/// Delegate cache for onCancelTransaction, whose first parameter is the application-state
		/// interface rather than the companion.
		/// </summary>
		static Delegate cb_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// The four-IntPtr action matches two object parameters after the environment and this
		/// pointers.
		/// </summary>
		static Delegate GetOnCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// p0 is wrapped as ICLApplicationState and p1 as JSONServiceDTO. An interface type here
		/// gets its own managed wrapper through GetObject.
		/// </summary>
		static void n_OnCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.ICLApplicationState p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelTransaction (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onCancelTransaction.
		/// </summary>
		IntPtr id_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		/// <summary>
		/// Forwards an application state and a service DTO to the Java onCancelTransaction.
		/// </summary>
		public unsafe void OnCancelTransaction (global::Com.Jalrania.Android.Sdk.ICLApplicationState p0, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1)
		{
			// The descriptor's first type is ICLApplicationState from the sdk root package, not
			// the reader package, followed by the bean DTO.
			if (id_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "onCancelTransaction", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// Application state at index 0 and DTO at index 1, in the descriptor's order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
		}

		/// <summary>
		/// Delegate cache for onDisplaySignatureTransactionResult.
		/// </summary>
		static Delegate cb_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily; later calls return the same delegate.
		/// </summary>
		static Delegate GetOnDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Wraps the companion and invokes OnDisplaySignatureTransactionResult on the managed peer.
		/// </summary>
		static void n_OnDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDisplaySignatureTransactionResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onDisplaySignatureTransactionResult.
		/// </summary>
		IntPtr id_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		/// <summary>
		/// One companion argument, a void return, and no value read back from Java.
		/// </summary>
		public unsafe void OnDisplaySignatureTransactionResult (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0)
		{
			// The lookup runs only while the ID is still zero, so each instance pays for at most
			// one GetMethodID call for this method.
			if (id_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "onDisplaySignatureTransactionResult", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			// A single slot holding the companion reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
		}

		/// <summary>
		/// Delegate cache for onExitApplication, which takes only the application state.
		/// </summary>
		static Delegate cb_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_;
#pragma warning disable 0169
		/// <summary>
		/// Three-IntPtr action: environment, this, and the application-state reference.
		/// </summary>
		static Delegate GetOnExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_Handler ()
		{
			if (cb_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ == null)
				cb_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_);
			return cb_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_;
		}

		/// <summary>
		/// Wraps the application-state reference as ICLApplicationState and forwards it to the
		/// managed OnExitApplication.
		/// </summary>
		static void n_OnExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.ICLApplicationState p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnExitApplication (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onExitApplication.
		/// </summary>
		IntPtr id_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_;
		/// <summary>
		/// Calls the Java onExitApplication with the application state as its only argument.
		/// </summary>
		public unsafe void OnExitApplication (global::Com.Jalrania.Android.Sdk.ICLApplicationState p0)
		{
			// The descriptor is one ICLApplicationState object and a void return.
			if (id_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ == IntPtr.Zero)
				id_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ = JNIEnv.GetMethodID (class_ref, "onExitApplication", "(Lcom/jalrania/android/sdk/ICLApplicationState;)V");
			// One JValue for the application state.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_, __args);
		}

		/// <summary>
		/// Delegate cache for onGetSerialNumber.
		/// </summary>
		static Delegate cb_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and reused after that.
		/// </summary>
		static Delegate GetOnGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler ()
		{
			if (cb_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == null)
				cb_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_);
			return cb_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		}

		/// <summary>
		/// Wraps the device type and calls the managed OnGetSerialNumber. No result flows back
		/// through this callback, since the Java method returns void.
		/// </summary>
		static void n_OnGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSerialNumber (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onGetSerialNumber.
		/// </summary>
		IntPtr id_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		/// <summary>
		/// Despite its name, the Java method returns void (see the descriptor), so this member
		/// returns nothing.
		/// </summary>
		public unsafe void OnGetSerialNumber (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0)
		{
			// One CLDeviceTypeEnum argument and a void return.
			if (id_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == IntPtr.Zero)
				id_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNIEnv.GetMethodID (class_ref, "onGetSerialNumber", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V");
			// A single slot for the device type.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_, __args);
		}

		/// <summary>
		/// Delegate cache for onProceedTransactionError.
		/// </summary>
		static Delegate cb_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Same four-IntPtr action shape as the failed and success callbacks.
		/// </summary>
		static Delegate GetOnProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Wraps the companion and the DTO without ownership transfer, then calls the managed
		/// OnProceedTransactionError.
		/// </summary>
		static void n_OnProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnProceedTransactionError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onProceedTransactionError.
		/// </summary>
		IntPtr id_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		/// <summary>
		/// Forwards an error outcome to the Java handler, with the companion first and the DTO
		/// second.
		/// </summary>
		public unsafe void OnProceedTransactionError (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1)
		{
			// Same descriptor as the failed and success methods; the name
			// "onProceedTransactionError" is what tells them apart.
			if (id_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "onProceedTransactionError", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// Two arguments in descriptor order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
		}

		/// <summary>
		/// Delegate cache for onProceedTransactionSuccess.
		/// </summary>
		static Delegate cb_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Built once with JNINativeWrapper.CreateDelegate around the n_ method below.
		/// </summary>
		static Delegate GetOnProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Wraps both arguments and forwards the success notification to the managed handler.
		/// </summary>
		static void n_OnProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnProceedTransactionSuccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onProceedTransactionSuccess.
		/// </summary>
		IntPtr id_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		/// <summary>
		/// Calls the Java onProceedTransactionSuccess with the companion and the service DTO.
		/// </summary>
		public unsafe void OnProceedTransactionSuccess (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1)
		{
			// The descriptor matches the error and failed variants; it is resolved by name on this
			// instance's class.
			if (id_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "onProceedTransactionSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// The companion at index 0 and the DTO at index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
		}

		/// <summary>
		/// Delegate cache for onStartNonCashTransactionFlow, which pairs a device type with a
		/// CLPayment.
		/// </summary>
		static Delegate cb_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		/// <summary>
		/// Four-IntPtr action: environment, this, device type, payment.
		/// </summary>
		static Delegate GetOnStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// p0 is wrapped as CLDeviceTypeEnum and p1 as CLPayment, in that order, before the managed
		/// handler is called.
		/// </summary>
		static void n_OnStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnStartNonCashTransactionFlow (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onStartNonCashTransactionFlow.
		/// </summary>
		IntPtr id_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_;
		/// <summary>
		/// Starts the Java-side flow by passing the device type and the payment to
		/// onStartNonCashTransactionFlow.
		/// </summary>
		public unsafe void OnStartNonCashTransactionFlow (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0, global::Com.Jalrania.Android.Sdk.CLPayment p1)
		{
			// The descriptor lists the model CLDeviceTypeEnum first, then CLPayment from the sdk
			// root package, with a void return.
			if (id_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "onStartNonCashTransactionFlow", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;Lcom/jalrania/android/sdk/CLPayment;)V");
			// The device type goes in slot 0 and the payment in slot 1, following the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_, __args);
		}

		/// <summary>
		/// Delegate cache for onUnRegisterReceiver.
		/// </summary>
		static Delegate cb_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created, then returned unchanged on every later call.
		/// </summary>
		static Delegate GetOnUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Wraps the companion and calls the managed OnUnRegisterReceiver.
		/// </summary>
		static void n_OnUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUnRegisterReceiver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onUnRegisterReceiver.
		/// </summary>
		IntPtr id_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		/// <summary>
		/// Calls the Java onUnRegisterReceiver with the companion. Like every member here, it
		/// relies on class_ref still being set, so it belongs before Dispose.
		/// </summary>
		public unsafe void OnUnRegisterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0)
		{
			// The descriptor is one CLReaderCompanion object and a void return.
			if (id_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "onUnRegisterReceiver", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			// A single slot holding the companion reference for the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
		}

	}
}
