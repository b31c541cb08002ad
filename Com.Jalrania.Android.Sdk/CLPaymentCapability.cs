/*
 * Wraps a Java class so managed code can read and replace five payment-type objects (CashPay,
 * CreditPay, DebitPay, DimoPay, InstallmentPay) that live on the Java side. Each property getter
 * or setter calls the matching Java method through JNI. It looks up and caches the method ID on
 * first use, then calls virtually for this exact type and nonvirtually through ThresholdClass for
 * managed subclasses. The n_ static callbacks, handed to the runtime by the Get…Handler methods,
 * send Java calls to those methods into the managed properties, so subclass overrides run. All
 * cached state is static: one class handle, one constructor ID, two method IDs and two delegates
 * per property, each filled lazily without locking.
 */
using System;

using Android.Runtime;

namespace Com.Jalrania.Android.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLPaymentCapability']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLPaymentCapability", DoNotGenerateAcw=true)]
	public class CLPaymentCapability : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference once found; passing it by ref to FindClass lets the first
		/// call fill it and later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every cached method ID in this class is looked up against this class reference, so the
		/// Java class must be loadable before any property or the default constructor is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/CLPaymentCapability", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target class of the nonvirtual calls, so a managed subclass calling a base
		/// property reaches this class's Java code rather than its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each property compares the runtime type with this value to pick between a virtual and a
		/// nonvirtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLPaymentCapability); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer tells the base class whether this
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected CLPaymentCapability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up once on first direct
		/// construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLPaymentCapability']/constructor[@name='CLPaymentCapability' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CLPaymentCapability ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so creating a second Java
			// object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type
			// rather than class_ref, so the Java side can call back into that subclass's
			// overrides.
			if (((object) this).GetType () != typeof (CLPaymentCapability)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The handle is attached by SetHandle before FinishCreateInstance runs the Java
				// constructor, so calls back into managed code during construction can find this
				// wrapper.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// Lazy lookup of the constructor ID; only this exact type reaches here, since
			// subclasses returned above.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the callback delegate for getCashPay so it is built only once per process and
		/// stays referenced for as long as Java may call it.
		/// </summary>
		static Delegate cb_getCashPay;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the CashPay getter names this method; the runtime calls it to
		/// get the delegate bound to the Java getCashPay for subclasses that override the property.
		/// </summary>
		static Delegate GetGetCashPayHandler ()
		{
			if (cb_getCashPay == null)
				cb_getCashPay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCashPay);
			return cb_getCashPay;
		}

		/// <summary>
		/// Entry point when Java calls getCashPay on an overriding subclass: it finds the managed
		/// wrapper for the Java this and reads the virtual property, so the override runs.
		/// </summary>
		static IntPtr n_GetCashPay (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns the this reference; the wrapper
			// must not release it.
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference, since Java expects a JNI reference and not a managed
			// object.
			return JNIEnv.ToLocalJniHandle (__this.CashPay);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCashPay callback, built once by the handler below.
		/// </summary>
		static Delegate cb_setCashPay_Lcom_jalrania_android_sdk_CLCashPay_;
#pragma warning disable 0169
		static Delegate GetSetCashPay_Lcom_jalrania_android_sdk_CLCashPay_Handler ()
		{
			if (cb_setCashPay_Lcom_jalrania_android_sdk_CLCashPay_ == null)
				cb_setCashPay_Lcom_jalrania_android_sdk_CLCashPay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCashPay_Lcom_jalrania_android_sdk_CLCashPay_);
			return cb_setCashPay_Lcom_jalrania_android_sdk_CLCashPay_;
		}

		/// <summary>
		/// Entry point when Java calls setCashPay on an overriding subclass; the argument is
		/// wrapped without taking ownership and assigned through the virtual property.
		/// </summary>
		static void n_SetCashPay_Lcom_jalrania_android_sdk_CLCashPay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cashPay)
		{
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLCashPay cashPay = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCashPay> (native_cashPay, JniHandleOwnership.DoNotTransfer);
			__this.CashPay = cashPay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java getCashPay for the virtual path; the nonvirtual branch below looks its
		/// ID up again on each call instead of using this field.
		/// </summary>
		static IntPtr id_getCashPay;
		static IntPtr id_setCashPay_Lcom_jalrania_android_sdk_CLCashPay_;
		/// <summary>
		/// The descriptor strings here must match the Java method exactly; a mismatch makes
		/// GetMethodID fail when the property is first used, not at startup.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLCashPay CashPay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLPaymentCapability']/method[@name='getCashPay' and count(parameter)=0]"
			[Register ("getCashPay", "()Lcom/jalrania/android/sdk/CLCashPay;", "GetGetCashPayHandler")]
			get {
				if (id_getCashPay == IntPtr.Zero)
					id_getCashPay = JNIEnv.GetMethodID (class_ref, "getCashPay", "()Lcom/jalrania/android/sdk/CLCashPay;");
				try {
					// Example: a subclass overrides CashPay and calls base.CashPay. A virtual call
					// would dispatch back into the subclass's Java wrapper and then into the
					// override again, so the nonvirtual call through ThresholdClass runs this
					// class's Java getter instead.
					if (((object) (this)).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCashPay> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCashPay), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCashPay> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCashPay", "()Lcom/jalrania/android/sdk/CLCashPay;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The third argument names the handler that binds Java setCashPay to the managed
			// callback above.
			[Register ("setCashPay", "(Lcom/jalrania/android/sdk/CLCashPay;)V", "GetSetCashPay_Lcom_jalrania_android_sdk_CLCashPay_Handler")]
			set {
				if (id_setCashPay_Lcom_jalrania_android_sdk_CLCashPay_ == IntPtr.Zero)
					id_setCashPay_Lcom_jalrania_android_sdk_CLCashPay_ = JNIEnv.GetMethodID (class_ref, "setCashPay", "(Lcom/jalrania/android/sdk/CLCashPay;)V");
				try {
					// One JValue slot for the single argument, on the stack, so it is valid only
					// for the duration of this call.
					JValue* __args = stackalloc JValue [1];
					// The JValue carries the JNI handle of the passed object, so the Java setter
					// receives the Java peer and not the managed wrapper.
					__args [0] = new JValue (value);
					// Same virtual or nonvirtual choice as the getter, for the same reason: a
					// subclass override calling base must not loop back into itself.
					if (((object) (this)).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCashPay_Lcom_jalrania_android_sdk_CLCashPay_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCashPay", "(Lcom/jalrania/android/sdk/CLCashPay;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCreditPay, filled on first request like the CashPay one.
		/// </summary>
		static Delegate cb_getCreditPay;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the CreditPay getter.
		/// </summary>
		static Delegate GetGetCreditPayHandler ()
		{
			if (cb_getCreditPay == null)
				cb_getCreditPay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreditPay);
			return cb_getCreditPay;
		}

		/// <summary>
		/// Reads CreditPay through the managed property so an override in a subclass is what Java
		/// sees.
		/// </summary>
		static IntPtr n_GetCreditPay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreditPay);
		}
#pragma warning restore 0169

		static Delegate cb_setCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_;
#pragma warning disable 0169
		static Delegate GetSetCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_Handler ()
		{
			if (cb_setCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_ == null)
				cb_setCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_);
			return cb_setCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_;
		}

		/// <summary>
		/// Wraps the incoming Java object without ownership and routes it through the virtual
		/// CreditPay setter.
		/// </summary>
		static void n_SetCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditPay)
		{
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLCreditPay creditPay = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCreditPay> (native_creditPay, JniHandleOwnership.DoNotTransfer);
			__this.CreditPay = creditPay;
		}
#pragma warning restore 0169

		static IntPtr id_getCreditPay;
		static IntPtr id_setCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_;
		/// <summary>
		/// Same call pattern as CashPay; only the Java method names and the CLCreditPay descriptor
		/// differ.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLCreditPay CreditPay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLPaymentCapability']/method[@name='getCreditPay' and count(parameter)=0]"
			[Register ("getCreditPay", "()Lcom/jalrania/android/sdk/CLCreditPay;", "GetGetCreditPayHandler")]
			get {
				// First use looks up the ID from class_ref; later calls reuse the cached value.
				if (id_getCreditPay == IntPtr.Zero)
					id_getCreditPay = JNIEnv.GetMethodID (class_ref, "getCreditPay", "()Lcom/jalrania/android/sdk/CLCreditPay;");
				try {
					// Virtual call for this exact type, nonvirtual through ThresholdClass for
					// subclasses.
					if (((object) (this)).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCreditPay> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCreditPay), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCreditPay> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreditPay", "()Lcom/jalrania/android/sdk/CLCreditPay;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds Java setCreditPay to the callback returned by the named handler.
			[Register ("setCreditPay", "(Lcom/jalrania/android/sdk/CLCreditPay;)V", "GetSetCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_Handler")]
			set {
				if (id_setCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_ == IntPtr.Zero)
					id_setCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_ = JNIEnv.GetMethodID (class_ref, "setCreditPay", "(Lcom/jalrania/android/sdk/CLCreditPay;)V");
				try {
					// Single stack slot for the one argument of setCreditPay.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) (this)).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreditPay", "(Lcom/jalrania/android/sdk/CLCreditPay;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDebitPay.
		/// </summary>
		static Delegate cb_getDebitPay;
#pragma warning disable 0169
		static Delegate GetGetDebitPayHandler ()
		{
			if (cb_getDebitPay == null)
				cb_getDebitPay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDebitPay);
			return cb_getDebitPay;
		}

		/// <summary>
		/// Java-to-managed path for getDebitPay: resolve the wrapper, read the property, hand back
		/// a local reference.
		/// </summary>
		static IntPtr n_GetDebitPay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DebitPay);
		}
#pragma warning restore 0169

		static Delegate cb_setDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_;
#pragma warning disable 0169
		static Delegate GetSetDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_Handler ()
		{
			if (cb_setDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_ == null)
				cb_setDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_);
			return cb_setDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_;
		}

		/// <summary>
		/// Java-to-managed path for setDebitPay, assigning through the property so overrides see
		/// the value.
		/// </summary>
		static void n_SetDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_debitPay)
		{
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLDebitPay debitPay = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLDebitPay> (native_debitPay, JniHandleOwnership.DoNotTransfer);
			__this.DebitPay = debitPay;
		}
#pragma warning restore 0169

		static IntPtr id_getDebitPay;
		static IntPtr id_setDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_;
		/// <summary>
		/// The descriptor "()Lcom/jalrania/android/sdk/CLDebitPay;" appears in the Register
		/// attribute and in both GetMethodID calls; all copies must change together if the Java
		/// signature changes.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLDebitPay DebitPay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLPaymentCapability']/method[@name='getDebitPay' and count(parameter)=0]"
			[Register ("getDebitPay", "()Lcom/jalrania/android/sdk/CLDebitPay;", "GetGetDebitPayHandler")]
			get {
				// Lazy lookup of the Java getDebitPay ID.
				if (id_getDebitPay == IntPtr.Zero)
					id_getDebitPay = JNIEnv.GetMethodID (class_ref, "getDebitPay", "()Lcom/jalrania/android/sdk/CLDebitPay;");
				try {
					// Subclass instances go through the nonvirtual branch so base calls reach the
					// Java implementation.
					if (((object) (this)).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLDebitPay> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDebitPay), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLDebitPay> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDebitPay", "()Lcom/jalrania/android/sdk/CLDebitPay;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Names the handler for the Java setDebitPay callback.
			[Register ("setDebitPay", "(Lcom/jalrania/android/sdk/CLDebitPay;)V", "GetSetDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_Handler")]
			set {
				if (id_setDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_ == IntPtr.Zero)
					id_setDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_ = JNIEnv.GetMethodID (class_ref, "setDebitPay", "(Lcom/jalrania/android/sdk/CLDebitPay;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The argument is passed as the Java peer's handle.
					__args [0] = new JValue (value);
					if (((object) (this)).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDebitPay", "(Lcom/jalrania/android/sdk/CLDebitPay;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDimoPay.
		/// </summary>
		static Delegate cb_getDimoPay;
#pragma warning disable 0169
		static Delegate GetGetDimoPayHandler ()
		{
			if (cb_getDimoPay == null)
				cb_getDimoPay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDimoPay);
			return cb_getDimoPay;
		}

		/// <summary>
		/// Invoked from Java for subclasses that override DimoPay; returns the property's value as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetDimoPay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DimoPay);
		}
#pragma warning restore 0169

		static Delegate cb_setDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_;
#pragma warning disable 0169
		static Delegate GetSetDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_Handler ()
		{
			if (cb_setDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_ == null)
				cb_setDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_);
			return cb_setDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_;
		}

		/// <summary>
		/// Invoked from Java for setDimoPay on a subclass; the incoming reference is not owned by
		/// the wrapper it produces.
		/// </summary>
		static void n_SetDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoPay)
		{
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLDimoPay dimoPay = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLDimoPay> (native_dimoPay, JniHandleOwnership.DoNotTransfer);
			__this.DimoPay = dimoPay;
		}
#pragma warning restore 0169

		static IntPtr id_getDimoPay;
		static IntPtr id_setDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_;
		/// <summary>
		/// Follows the CashPay pattern with the CLDimoPay type.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLDimoPay DimoPay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLPaymentCapability']/method[@name='getDimoPay' and count(parameter)=0]"
			[Register ("getDimoPay", "()Lcom/jalrania/android/sdk/CLDimoPay;", "GetGetDimoPayHandler")]
			get {
				// Lazy lookup of the Java getDimoPay ID.
				if (id_getDimoPay == IntPtr.Zero)
					id_getDimoPay = JNIEnv.GetMethodID (class_ref, "getDimoPay", "()Lcom/jalrania/android/sdk/CLDimoPay;");
				try {
					// Virtual call for the exact type, nonvirtual call through ThresholdClass
					// otherwise.
					if (((object) (this)).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLDimoPay> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDimoPay), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLDimoPay> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDimoPay", "()Lcom/jalrania/android/sdk/CLDimoPay;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Handler name for binding Java setDimoPay to managed code.
			[Register ("setDimoPay", "(Lcom/jalrania/android/sdk/CLDimoPay;)V", "GetSetDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_Handler")]
			set {
				if (id_setDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_ == IntPtr.Zero)
					id_setDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_ = JNIEnv.GetMethodID (class_ref, "setDimoPay", "(Lcom/jalrania/android/sdk/CLDimoPay;)V");
				try {
					// One stack slot for the single setter argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) (this)).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDimoPay", "(Lcom/jalrania/android/sdk/CLDimoPay;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getInstallmentPay.
		/// </summary>
		static Delegate cb_getInstallmentPay;
#pragma warning disable 0169
		static Delegate GetGetInstallmentPayHandler ()
		{
			if (cb_getInstallmentPay == null)
				cb_getInstallmentPay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstallmentPay);
			return cb_getInstallmentPay;
		}

		/// <summary>
		/// Java-to-managed path for getInstallmentPay through the virtual property.
		/// </summary>
		static IntPtr n_GetInstallmentPay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InstallmentPay);
		}
#pragma warning restore 0169

		static Delegate cb_setInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_;
#pragma warning disable 0169
		static Delegate GetSetInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_Handler ()
		{
			if (cb_setInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_ == null)
				cb_setInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_);
			return cb_setInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_;
		}

		/// <summary>
		/// Java-to-managed path for setInstallmentPay, wrapping the argument without ownership.
		/// </summary>
		static void n_SetInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_installmentPay)
		{
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLInstallmentPay installmentPay = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLInstallmentPay> (native_installmentPay, JniHandleOwnership.DoNotTransfer);
			__this.InstallmentPay = installmentPay;
		}
#pragma warning restore 0169

		static IntPtr id_getInstallmentPay;
		static IntPtr id_setInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_;
		/// <summary>
		/// Last of the five properties, with the same lookup and dispatch as the others, typed as
		/// CLInstallmentPay.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLInstallmentPay InstallmentPay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLPaymentCapability']/method[@name='getInstallmentPay' and count(parameter)=0]"
			[Register ("getInstallmentPay", "()Lcom/jalrania/android/sdk/CLInstallmentPay;", "GetGetInstallmentPayHandler")]
			get {
				// Lazy lookup of the Java getInstallmentPay ID against class_ref.
				if (id_getInstallmentPay == IntPtr.Zero)
					id_getInstallmentPay = JNIEnv.GetMethodID (class_ref, "getInstallmentPay", "()Lcom/jalrania/android/sdk/CLInstallmentPay;");
				try {
					// Exact type calls virtually; a subclass calls nonvirtually so a base call
					// from an override does not recurse.
					if (((object) (this)).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLInstallmentPay> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInstallmentPay), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLInstallmentPay> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstallmentPay", "()Lcom/jalrania/android/sdk/CLInstallmentPay;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Names the handler that binds Java setInstallmentPay to the managed callback.
			[Register ("setInstallmentPay", "(Lcom/jalrania/android/sdk/CLInstallmentPay;)V", "GetSetInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_Handler")]
			set {
				if (id_setInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_ == IntPtr.Zero)
					id_setInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_ = JNIEnv.GetMethodID (class_ref, "setInstallmentPay", "(Lcom/jalrania/android/sdk/CLInstallmentPay;)V");
				try {
					// One stack-allocated argument slot, valid only within this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch choice as the getter: virtual for this exact type, nonvirtual
					// through ThresholdClass for subclasses.
					if (((object) (this)).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInstallmentPay", "(Lcom/jalrania/android/sdk/CLInstallmentPay;)V"), __args);
				} finally {
				}
			}
		}
	}
}
