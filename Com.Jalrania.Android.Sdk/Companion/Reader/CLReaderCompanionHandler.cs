/*
 * Lets managed code create, call and subclass a Java reader companion handler through JNI. Each
 * bound Java method follows one route: on first use it looks up and caches the Java class and the
 * method ID, packs the arguments into a stack-allocated JValue array, and calls through JNI on the
 * object's Handle. Each overridable method also has a static n_ entry point and a Get...Handler
 * factory, and its Register attribute names that factory. When Java calls a method that a managed
 * subclass overrides, the entry point finds the managed peer and calls the virtual member. Static
 * caches hold the class reference, method IDs and delegates; every instance shares them, and they
 * start as zero or null. ThresholdType and ThresholdClass decide whether a call dispatches
 * virtually or goes straight to this class's Java implementation.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Reader {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/CLReaderCompanionHandler", DoNotGenerateAcw=true)]
	public class CLReaderCompanionHandler : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler {
		/// <summary>
		/// JNI reference to the Java class, filled in by the first FindClass call through
		/// class_ref. Zero means the class has not been resolved yet. Every instance and subclass
		/// shares this one value.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name on first access and returns the
		/// cached reference after that. Every method ID below, including the constructor's, is
		/// looked up against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/companion/reader/CLReaderCompanionHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for nonvirtual calls when the runtime type is a managed subclass.
		/// This makes the Java body of this class run, rather than whatever override the subclass's
		/// Java counterpart would dispatch to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each bound method compares this with GetType(). If they are equal, the object is exactly
		/// this class and a plain virtual JNI call reaches the right code.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLReaderCompanionHandler); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists, such as one handed
		/// back from Java. The transfer value says whether the wrapper takes over the JNI reference
		/// it receives or leaves it to the caller.
		/// </summary>
		protected CLReaderCompanionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java constructor that takes a Context and an ICLPaymentFlow. It
		/// is filled only on the exact-type path of the public constructor, and stays zero if only
		/// subclasses are ever created.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/constructor[@name='CLReaderCompanionHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.payment.noncash.ICLPaymentFlow']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V", "")]
		public unsafe CLReaderCompanionHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow transactionFlow) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached. This happens when Java
			// created the object and the runtime is now building its managed peer. Returning early
			// stops a second Java instance from being created and replacing that handle.
			if (Handle != IntPtr.Zero)
				return;

			// Holds the two constructor arguments in the order of the JNI signature: context
			// first, transactionFlow second. The array is on the stack, so it is valid only while
			// the creation calls below run.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (transactionFlow);
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java counterpart, which is found from GetType(). Only then do Java calls on
			// overridden methods reach the managed overrides. The signature string picks the
			// matching two-argument constructor in that class.
			if (GetType () != typeof (CLReaderCompanionHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the object that
				// StartCreateInstance allocated. SetHandle must attach that object first, because
				// this call reads it from Handle.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V", __args);
				return;
			}

			// Exact-type path: the constructor's method ID is resolved against class_ref once, and
			// every later instance of this class reuses it.
			if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V");
			// TransferLocalRef hands the local reference from creation over to this wrapper, so
			// Handle stays usable after the constructor returns.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_, __args),
					JniHandleOwnership.TransferLocalRef);
			// The same two-step create-then-construct order as the subclass path, this time with
			// the cached constructor ID on this exact class.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_, __args);
		}

		/// <summary>
		/// Delegate used when Java calls isBtEnabled on a managed subclass that overrides
		/// IsBtEnabled. It stays null until GetIsBtEnabledHandler first runs, and all instances
		/// share it.
		/// </summary>
		static Delegate cb_isBtEnabled;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the getter names this method, so the runtime reaches it by
		/// name when it registers native methods for an overriding subclass. It builds the delegate
		/// on the first call and returns that same delegate on every later call.
		/// </summary>
		static Delegate GetIsBtEnabledHandler ()
		{
			// The Func shape takes the JNI environment pointer and the Java this reference and
			// returns bool. This matches the ()Z signature: no arguments, boolean result.
			if (cb_isBtEnabled == null)
				cb_isBtEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBtEnabled);
			return cb_isBtEnabled;
		}

		/// <summary>
		/// Java-side entry point. It finds the managed object behind the Java reference and reads
		/// the virtual IsBtEnabled, so a managed override decides the boolean that Java receives.
		/// </summary>
		static bool n_IsBtEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the current JNI call; the
			// wrapper must not take it over or release it.
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBtEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of isBtEnabled on this class. It is zero until the getter first runs and is
		/// then reused by all instances.
		/// </summary>
		static IntPtr id_isBtEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='isBtEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsBtEnabled {
			// Binds the getter to Java isBtEnabled with the ()Z signature and names
			// GetIsBtEnabledHandler as the connector for subclasses that override the property.
			[Register ("isBtEnabled", "()Z", "GetIsBtEnabledHandler")]
			get {
				// The ID is looked up only once. The check against zero is what marks it as not
				// yet resolved.
				if (id_isBtEnabled == IntPtr.Zero)
					id_isBtEnabled = JNIEnv.GetMethodID (class_ref, "isBtEnabled", "()Z");
				// For an exact instance, a virtual JNI call lets Java dispatch normally. For a
				// managed subclass, the call is nonvirtual on ThresholdClass so that
				// base.IsBtEnabled runs the Java body. A virtual call would land back in the
				// managed override. On this path the method ID is looked up on every call and not
				// cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isBtEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBtEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to doCloseReaderConnection on an overriding subclass. Its Action
		/// shape carries the environment, this, and one object reference, and returns nothing,
		/// which matches the V return in the signature.
		/// </summary>
		static Delegate cb_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by DoCloseReaderConnection's Register attribute. It creates the delegate
		/// on the first request and returns the cached one after that.
		/// </summary>
		static Delegate GetDoCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Java-side entry point. It resolves the managed handler from native__this, turns
		/// native_clReaderCompanion into a managed CLReaderCompanion wrapper, and then calls the
		/// virtual method, so a managed override receives ordinary objects rather than raw
		/// references.
		/// </summary>
		static void n_DoCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clReaderCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Argument references are resolved with DoNotTransfer because the JNI frame still owns
			// them. Unlike the lookup of this, this overload is not given jnienv.
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_clReaderCompanion, JniHandleOwnership.DoNotTransfer);
			__this.DoCloseReaderConnection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doCloseReaderConnection, resolved against class_ref on first call and
		/// shared after that.
		/// </summary>
		static IntPtr id_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='doCloseReaderConnection' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion']]"
		[Register ("doCloseReaderConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetDoCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void DoCloseReaderConnection (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion clReaderCompanion)
		{
			if (id_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "doCloseReaderConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			// A one-slot array for the single CLReaderCompanion parameter, which is passed to Java
			// as an object reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (clReaderCompanion);
			// The same dispatch rule as IsBtEnabled. An exact instance dispatches virtually. A
			// subclass calls this class's Java method nonvirtually, looking up the ID each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCloseReaderConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to doInitReaderConnection. The four-IntPtr Action carries the
		/// environment, this, the reader connection and the reader companion, in that order.
		/// </summary>
		static Delegate cb_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced by name from DoInitReaderConnection's Register attribute. It
		/// creates its delegate at most once per field, while the field is still null.
		/// </summary>
		static Delegate GetDoInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Converts both incoming references before calling the managed method.
		/// native_readerConnection becomes ICLReaderConnection and native_readerCompanion becomes
		/// CLReaderCompanion, matching the Java parameter order.
		/// </summary>
		static void n_DoInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerConnection, IntPtr native_readerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (native_readerConnection, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
			// The virtual call means a subclass override handles the Java callback; without an
			// override, the base method below calls back into Java.
			__this.DoInitReaderConnection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the two-argument doInitReaderConnection. It is zero until
		/// DoInitReaderConnection first runs.
		/// </summary>
		static IntPtr id_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='doInitReaderConnection' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.ICLReaderConnection'] and parameter[2][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion']]"
		[Register ("doInitReaderConnection", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetDoInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void DoInitReaderConnection (global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection readerConnection, global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion)
		{
			if (id_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "doInitReaderConnection", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			// The slots must follow the JNI signature: readerConnection in slot 0 and
			// readerCompanion in slot 1. Swapping them would pass Java arguments of the wrong
			// types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (readerConnection);
			__args [1] = new JValue (readerCompanion);
			// An exact instance dispatches virtually; a subclass is routed nonvirtually through
			// ThresholdClass to this class's Java body.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInitReaderConnection", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to doProceedReaderNotLinked, taking a reader companion and a
		/// JSONServiceDTO. It is null until its connector first runs.
		/// </summary>
		static Delegate cb_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on DoProceedReaderNotLinked, so the runtime fetches it
		/// when binding an override. The null check means only one delegate is built.
		/// </summary>
		static Delegate GetDoProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Resolves this, the companion and the service DTO into managed wrappers, in signature
		/// order, and then calls the virtual method, so a managed override sees both values as
		/// objects.
		/// </summary>
		static void n_DoProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clReaderCompanion, IntPtr native_serviceDTO)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_clReaderCompanion, JniHandleOwnership.DoNotTransfer);
			// The JSONServiceDTO reference is wrapped without taking ownership, like the other
			// arguments, since the JNI frame owns it.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedReaderNotLinked (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doProceedReaderNotLinked on this class. It is resolved lazily and kept for
		/// all later calls.
		/// </summary>
		static IntPtr id_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='doProceedReaderNotLinked' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion'] and parameter[2][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
		[Register ("doProceedReaderNotLinked", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetDoProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void DoProceedReaderNotLinked (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion clReaderCompanion, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO)
		{
			if (id_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "doProceedReaderNotLinked", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// Two slots in Java parameter order: the companion, then the service DTO.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (clReaderCompanion);
			__args [1] = new JValue (serviceDTO);
			// The virtual versus nonvirtual choice keeps a base call from a managed override from
			// looping back into that same override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doProceedReaderNotLinked", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to doProceedTransactionFailed. Its shape matches the
		/// reader-not-linked callback: environment, this, companion, and a JSONServiceDTO.
		/// </summary>
		static Delegate cb_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Connector used by name from the Register attribute. It builds the delegate on the first
		/// request and reuses it after that.
		/// </summary>
		static Delegate GetDoProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Java-side entry point. native_responseContainer is wrapped as a JSONServiceDTO and
		/// passed as the second argument to the virtual DoProceedTransactionFailed.
		/// </summary>
		static void n_DoProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clReaderCompanion, IntPtr native_responseContainer)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_clReaderCompanion, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_responseContainer, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedTransactionFailed (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for doProceedTransactionFailed, resolved against class_ref on first
		/// use.
		/// </summary>
		static IntPtr id_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='doProceedTransactionFailed' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion'] and parameter[2][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
		[Register ("doProceedTransactionFailed", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetDoProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void DoProceedTransactionFailed (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion clReaderCompanion, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer)
		{
			if (id_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "doProceedTransactionFailed", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// Argument array in signature order: the companion first, then the response container.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (clReaderCompanion);
			__args [1] = new JValue (responseContainer);
			// A subclass gets a nonvirtual call to this class's Java method, with a fresh ID
			// lookup on each call. An exact instance uses the cached ID and a virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doProceedTransactionFailed", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to doRemoveCard, whose single parameter is a CLDeviceTypeEnum.
		/// </summary>
		static Delegate cb_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in DoRemoveCard's Register attribute. It creates the delegate only while
		/// the field is null.
		/// </summary>
		static Delegate GetDoRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler ()
		{
			if (cb_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == null)
				cb_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_);
			return cb_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		}

		/// <summary>
		/// CLDeviceTypeEnum crosses JNI as an object reference, not as a number. So the entry point
		/// wraps it through GetObject like any other Java object before calling DoRemoveCard.
		/// </summary>
		static void n_DoRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTypeEnum)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_deviceTypeEnum, JniHandleOwnership.DoNotTransfer);
			__this.DoRemoveCard (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doRemoveCard, shared by every instance once it has been looked up.
		/// </summary>
		static IntPtr id_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='doRemoveCard' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.model.CLDeviceTypeEnum']]"
		[Register ("doRemoveCard", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V", "GetDoRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler")]
		public virtual unsafe void DoRemoveCard (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum deviceTypeEnum)
		{
			if (id_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == IntPtr.Zero)
				id_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNIEnv.GetMethodID (class_ref, "doRemoveCard", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V");
			// One slot holding the device-type object's reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (deviceTypeEnum);
			// The same dispatch split as the other bound methods, so a managed override can still
			// reach the Java behaviour through base.DoRemoveCard.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRemoveCard", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onCancelCheckingHandler, which takes one CLDeviceTypeEnum.
		/// </summary>
		static Delegate cb_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime by name through the Register attribute. The delegate is created
		/// once and then reused.
		/// </summary>
		static Delegate GetOnCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler ()
		{
			if (cb_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == null)
				cb_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_);
			return cb_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		}

		/// <summary>
		/// Wraps the device-type reference and the Java this in managed objects, then calls the
		/// virtual OnCancelCheckingHandler, so an override receives the callback.
		/// </summary>
		static void n_OnCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTypeEnum)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_deviceTypeEnum, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelCheckingHandler (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCancelCheckingHandler, zero until first needed.
		/// </summary>
		static IntPtr id_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='onCancelCheckingHandler' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.model.CLDeviceTypeEnum']]"
		[Register ("onCancelCheckingHandler", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V", "GetOnCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler")]
		public virtual unsafe void OnCancelCheckingHandler (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum deviceTypeEnum)
		{
			if (id_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == IntPtr.Zero)
				id_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNIEnv.GetMethodID (class_ref, "onCancelCheckingHandler", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V");
			// The single device-type argument goes in slot 0, as the one-parameter signature
			// requires.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (deviceTypeEnum);
			// An exact type calls virtually; a subclass calls nonvirtually through ThresholdClass,
			// looking up the method ID each time instead of using the cache.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancelCheckingHandler", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onCancelTransaction. The arguments are an ICLApplicationState
		/// and a JSONServiceDTO named hostResponse.
		/// </summary>
		static Delegate cb_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced from the Register attribute on OnCancelTransaction. It is created
		/// lazily and reused.
		/// </summary>
		static Delegate GetOnCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Java-side entry point. It wraps native_applicationState as ICLApplicationState and
		/// native_hostResponse as JSONServiceDTO, then calls the virtual method with them in
		/// signature order.
		/// </summary>
		static void n_OnCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationState, IntPtr native_hostResponse)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.ICLApplicationState p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (native_applicationState, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_hostResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelTransaction (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCancelTransaction, resolved once against class_ref.
		/// </summary>
		static IntPtr id_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='onCancelTransaction' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.ICLApplicationState'] and parameter[2][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
		[Register ("onCancelTransaction", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetOnCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void OnCancelTransaction (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO hostResponse)
		{
			if (id_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "onCancelTransaction", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// Slot 0 holds the application state and slot 1 the host response. The order is fixed
			// by the JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (applicationState);
			__args [1] = new JValue (hostResponse);
			// Virtual dispatch for an exact instance. For a subclass, a nonvirtual call to this
			// class's Java method, so a base call from an override does not re-enter it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancelTransaction", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onDisplaySignatureTransactionResult, with one
		/// CLReaderCompanion argument.
		/// </summary>
		static Delegate cb_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute. Its null check means at most one delegate is
		/// stored.
		/// </summary>
		static Delegate GetOnDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Resolves the handler and the companion from their JNI references, then calls the virtual
		/// OnDisplaySignatureTransactionResult, so a managed override handles the Java callback.
		/// </summary>
		static void n_OnDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clReaderCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_clReaderCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnDisplaySignatureTransactionResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onDisplaySignatureTransactionResult, shared across instances after the
		/// first lookup.
		/// </summary>
		static IntPtr id_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='onDisplaySignatureTransactionResult' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion']]"
		[Register ("onDisplaySignatureTransactionResult", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void OnDisplaySignatureTransactionResult (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion clReaderCompanion)
		{
			if (id_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "onDisplaySignatureTransactionResult", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			// A one-slot array for the companion argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (clReaderCompanion);
			// The same split between an exact instance and a subclass as in the methods above.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDisplaySignatureTransactionResult", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onExitApplication, taking a single ICLApplicationState.
		/// </summary>
		static Delegate cb_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_;
#pragma warning disable 0169
		/// <summary>
		/// Connector used by name from OnExitApplication's Register attribute. It builds its
		/// delegate once.
		/// </summary>
		static Delegate GetOnExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_Handler ()
		{
			if (cb_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ == null)
				cb_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_);
			return cb_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_;
		}

		/// <summary>
		/// Wraps native_iApplicationState as ICLApplicationState, without taking ownership of the
		/// reference, and calls the virtual OnExitApplication.
		/// </summary>
		static void n_OnExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iApplicationState)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.ICLApplicationState p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (native_iApplicationState, JniHandleOwnership.DoNotTransfer);
			__this.OnExitApplication (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onExitApplication, zero until the method first runs.
		/// </summary>
		static IntPtr id_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='onExitApplication' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.ICLApplicationState']]"
		[Register ("onExitApplication", "(Lcom/jalrania/android/sdk/ICLApplicationState;)V", "GetOnExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_Handler")]
		public virtual unsafe void OnExitApplication (global::Com.Jalrania.Android.Sdk.ICLApplicationState iApplicationState)
		{
			if (id_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ == IntPtr.Zero)
				id_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ = JNIEnv.GetMethodID (class_ref, "onExitApplication", "(Lcom/jalrania/android/sdk/ICLApplicationState;)V");
			// The single application-state reference goes in slot 0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (iApplicationState);
			// A subclass reaches this class's Java body through a nonvirtual call; an exact
			// instance dispatches virtually with the cached ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onExitApplication", "(Lcom/jalrania/android/sdk/ICLApplicationState;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onGetSerialNumber, with a CLDeviceTypeEnum argument.
		/// </summary>
		static Delegate cb_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
#pragma warning disable 0169
		/// <summary>
		/// Connector looked up through the Register attribute. It creates the delegate on the first
		/// call only.
		/// </summary>
		static Delegate GetOnGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler ()
		{
			if (cb_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == null)
				cb_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_);
			return cb_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		}

		/// <summary>
		/// Wraps the device-type reference and calls the virtual OnGetSerialNumber. The signature
		/// ends in V, so nothing is returned to Java along this path.
		/// </summary>
		static void n_OnGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTypeEnum)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_deviceTypeEnum, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSerialNumber (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onGetSerialNumber, resolved lazily against class_ref.
		/// </summary>
		static IntPtr id_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='onGetSerialNumber' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.model.CLDeviceTypeEnum']]"
		[Register ("onGetSerialNumber", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V", "GetOnGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler")]
		public virtual unsafe void OnGetSerialNumber (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum deviceTypeEnum)
		{
			if (id_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == IntPtr.Zero)
				id_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNIEnv.GetMethodID (class_ref, "onGetSerialNumber", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V");
			// One slot holding the device-type object's reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (deviceTypeEnum);
			// An exact instance uses a virtual call; a subclass uses a nonvirtual call on
			// ThresholdClass with a fresh ID lookup.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGetSerialNumber", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onProceedTransactionError. Its arguments are a companion and
		/// a JSONServiceDTO named response.
		/// </summary>
		static Delegate cb_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced from the Register attribute. The null check builds the delegate
		/// once.
		/// </summary>
		static Delegate GetOnProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Wraps the companion and the response DTO as managed objects and calls the virtual
		/// OnProceedTransactionError, so an override receives the error callback.
		/// </summary>
		static void n_OnProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clReaderCompanion, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_clReaderCompanion, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnProceedTransactionError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onProceedTransactionError, cached after its first lookup.
		/// </summary>
		static IntPtr id_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='onProceedTransactionError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion'] and parameter[2][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
		[Register ("onProceedTransactionError", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetOnProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void OnProceedTransactionError (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion clReaderCompanion, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO response)
		{
			if (id_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "onProceedTransactionError", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// Slot 0 holds the companion and slot 1 the response, matching the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (clReaderCompanion);
			__args [1] = new JValue (response);
			// The same dispatch rule as elsewhere: virtual for an exact instance, nonvirtual
			// through ThresholdClass for a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProceedTransactionError", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onProceedTransactionSuccess. It has the same shape as the
		/// error callback: environment, this, companion, JSONServiceDTO.
		/// </summary>
		static Delegate cb_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute. It is created on the first request and then
		/// returned as is.
		/// </summary>
		static Delegate GetOnProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Wraps the companion and the response container, then calls the virtual
		/// OnProceedTransactionSuccess, so a managed override handles the Java callback.
		/// </summary>
		static void n_OnProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clReaderCompanion, IntPtr native_responseContainer)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_clReaderCompanion, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_responseContainer, JniHandleOwnership.DoNotTransfer);
			__this.OnProceedTransactionSuccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onProceedTransactionSuccess, zero until first use.
		/// </summary>
		static IntPtr id_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='onProceedTransactionSuccess' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion'] and parameter[2][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
		[Register ("onProceedTransactionSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetOnProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void OnProceedTransactionSuccess (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion clReaderCompanion, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer)
		{
			if (id_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "onProceedTransactionSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// Arguments in signature order: the companion, then the response container.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (clReaderCompanion);
			__args [1] = new JValue (responseContainer);
			// An exact instance dispatches virtually; a subclass calls this class's Java
			// implementation nonvirtually, looking up the ID on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProceedTransactionSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onStartNonCashTransactionFlow. Its arguments are a
		/// CLDeviceTypeEnum and a CLPayment.
		/// </summary>
		static Delegate cb_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in OnStartNonCashTransactionFlow's Register attribute. The delegate is
		/// built once and reused.
		/// </summary>
		static Delegate GetOnStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Java-side entry point. The device-type reference becomes a CLDeviceTypeEnum and the
		/// payment reference becomes a CLPayment, and both are passed to the virtual method in
		/// signature order.
		/// </summary>
		static void n_OnStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTypeEnum, IntPtr native_clPayment)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_deviceTypeEnum, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_clPayment, JniHandleOwnership.DoNotTransfer);
			__this.OnStartNonCashTransactionFlow (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onStartNonCashTransactionFlow, resolved against class_ref on first call.
		/// </summary>
		static IntPtr id_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='onStartNonCashTransactionFlow' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.model.CLDeviceTypeEnum'] and parameter[2][@type='com.jalrania.android.sdk.CLPayment']]"
		[Register ("onStartNonCashTransactionFlow", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;Lcom/jalrania/android/sdk/CLPayment;)V", "GetOnStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void OnStartNonCashTransactionFlow (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum deviceTypeEnum, global::Com.Jalrania.Android.Sdk.CLPayment clPayment)
		{
			if (id_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "onStartNonCashTransactionFlow", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;Lcom/jalrania/android/sdk/CLPayment;)V");
			// Slot 0 holds the device type and slot 1 the payment. Putting them in the wrong order
			// would give Java arguments of the wrong types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (deviceTypeEnum);
			__args [1] = new JValue (clPayment);
			// The same exact-type versus subclass dispatch as the other bound methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStartNonCashTransactionFlow", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;Lcom/jalrania/android/sdk/CLPayment;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onUnRegisterReceiver, with one CLReaderCompanion argument.
		/// </summary>
		static Delegate cb_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Connector fetched by name through the Register attribute. The null check makes it build
		/// the delegate only once.
		/// </summary>
		static Delegate GetOnUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Resolves the handler and the companion from their JNI references, neither of which it
		/// takes over, and calls the virtual OnUnRegisterReceiver.
		/// </summary>
		static void n_OnUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnUnRegisterReceiver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onUnRegisterReceiver, shared by all instances once it has been resolved.
		/// </summary>
		static IntPtr id_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanionHandler']/method[@name='onUnRegisterReceiver' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion']]"
		[Register ("onUnRegisterReceiver", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void OnUnRegisterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion)
		{
			if (id_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "onUnRegisterReceiver", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			// A one-slot array holding the companion's reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (readerCompanion);
			// As with every bound method, an exact instance calls virtually and a managed subclass
			// calls this class's Java body nonvirtually, so an override calling base does not loop
			// back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUnRegisterReceiver", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V"), __args);
		}

	}

}
