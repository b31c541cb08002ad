/*
 * Wraps a Java payment-handler class so that managed code can construct it, call its Java methods
 * through JNI, and override those methods in subclasses. Each Java method has three parts: a
 * cached method ID, a public or protected virtual wrapper that calls into Java, and a static
 * native entry point whose lazily built delegate lets Java reach a managed override. Each wrapper
 * compares the runtime type with ThresholdType to choose between virtual and nonvirtual JNI
 * dispatch, so a managed override that calls its base does not loop back into itself. The class
 * reference, the method IDs and the delegates are static caches, filled on first use and shared by
 * all instances.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Payment;
using Com.Jalrania.Android.Sdk.Payment.Location;
using Com.Jalrania.Android.Sdk.Payment.Tmoney;
using Com.Jalrania.Android.Sdk.Printing;
using Java.Lang;
using System;

namespace Com.Jalrania.Android.Sdk.Payment.Tmoney
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/tmoney/CLTMoneyHandler", DoNotGenerateAcw=true)]
	public class CLTMoneyHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdater, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback, global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyHandler, global::Com.Jalrania.Android.Sdk.Printing.ICLPrinterService {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it, and stays IntPtr.Zero
		/// until class_ref is first read. The new modifier hides the base class member of the same
		/// name, so this type keeps its own cache.
		/// </summary>
		internal new  static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with the ref argument fills java_class_handle on first access and returns the
		/// stored value afterwards, so every method ID lookup below reuses one class reference
		/// instead of searching by name again.
		/// </summary>
		internal new  static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/tmoney/CLTMoneyHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base wrapper treats this class reference as the level where Java dispatch stops
		/// being virtual; the wrappers below pass it to CallNonvirtualVoidMethod when the instance
		/// is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapper compares this with GetType(). If they are equal, the object is exactly
		/// CLTMoneyHandler and plain virtual JNI calls are used. Any managed subclass takes the
		/// nonvirtual path instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLTMoneyHandler); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example one passed
		/// into the n_ entry points; transfer says whether this wrapper takes over the JNI
		/// reference it receives.
		/// </summary>
		protected CLTMoneyHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for the three-argument Java constructor. It is looked up only when
		/// an object of exactly this class is first constructed, and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Landroid_os_Bundle_Lcom_jalrania_android_sdk_payment_tmoney_ICLTMoneyService_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/constructor[@name='CLTMoneyHandler' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='com.jalrania.android.sdk.payment.tmoney.ICLTMoneyService']]"
		[Register (".ctor", "(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/tmoney/ICLTMoneyService;)V", "")]
		public unsafe CLTMoneyHandler (global::Android.App.Activity context, global::Android.OS.Bundle bundle, global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService tMoneyService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, as when Java created the
			// instance and the runtime is now building its managed peer, so a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: three object parameters in the order
			// Activity, Bundle, service, and a void return. The __args entries below must follow
			// exactly this order.
			const string __id = "(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/tmoney/ICLTMoneyService;)V";
			// Three slots, index 0 to 2, one for each parameter in the signature. Stack allocation
			// keeps the marshalled values only for the length of this constructor call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (bundle);
			__args [2] = new JValue (tMoneyService);
			// A managed subclass has its own Java peer class, so the object is created from
			// GetType() rather than from this class's cached constructor ID. Creating a plain
			// CLTMoneyHandler here would leave the Java side without the subclass's overriding
			// methods.
			if (GetType () != typeof (CLTMoneyHandler)) {
				// TransferLocalRef gives the local reference returned by StartCreateInstance to
				// the wrapper, which takes ownership of it, so this constructor does not delete
				// it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that StartCreateInstance allocated,
				// after SetHandle has already linked that object to this managed wrapper.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// A method ID stays valid while its class is loaded, so the lookup runs once and later
			// constructions of the exact type reuse the stored ID.
			if (id_ctor_Landroid_app_Activity_Landroid_os_Bundle_Lcom_jalrania_android_sdk_payment_tmoney_ICLTMoneyService_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Landroid_os_Bundle_Lcom_jalrania_android_sdk_payment_tmoney_ICLTMoneyService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/tmoney/ICLTMoneyService;)V");

			// Path for the exact type: allocates a Java object of this class and hands the
			// returned local reference to the wrapper through TransferLocalRef.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Landroid_os_Bundle_Lcom_jalrania_android_sdk_payment_tmoney_ICLTMoneyService_, __args),
					JniHandleOwnership.TransferLocalRef);

			// Second phase of creation for the exact type: calls the cached three-argument
			// constructor on the object now held in Handle, passing the same __args that were
			// marshalled above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Landroid_os_Bundle_Lcom_jalrania_android_sdk_payment_tmoney_ICLTMoneyService_, __args);
		}

		/// <summary>
		/// Cached ID for the two-argument constructor, which takes only the Activity and the
		/// service and has no Bundle parameter.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Lcom_jalrania_android_sdk_payment_tmoney_ICLTMoneyService_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/constructor[@name='CLTMoneyHandler' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.jalrania.android.sdk.payment.tmoney.ICLTMoneyService']]"
		[Register (".ctor", "(Landroid/app/Activity;Lcom/jalrania/android/sdk/payment/tmoney/ICLTMoneyService;)V", "")]
		public unsafe CLTMoneyHandler (global::Android.App.Activity context, global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService tMoneyService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the three-argument constructor: an existing handle means an
			// existing Java peer is being wrapped, so nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/app/Activity;Lcom/jalrania/android/sdk/payment/tmoney/ICLTMoneyService;)V";
			// Two slots: index 0 holds the Activity and index 1 the service, matching the order of
			// the signature declared just above.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (tMoneyService);
			// Path for a subclass, as in the other constructor: the object is created through the
			// managed subclass's own Java class so that its overrides are seen from Java.
			if (GetType () != typeof (CLTMoneyHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Filled on the first construction of the exact type with this signature, and shared
			// by all later instances.
			if (id_ctor_Landroid_app_Activity_Lcom_jalrania_android_sdk_payment_tmoney_ICLTMoneyService_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Lcom_jalrania_android_sdk_payment_tmoney_ICLTMoneyService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Lcom/jalrania/android/sdk/payment/tmoney/ICLTMoneyService;)V");

			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Lcom_jalrania_android_sdk_payment_tmoney_ICLTMoneyService_, __args),
					JniHandleOwnership.TransferLocalRef);

			// Invokes the two-argument Java constructor on the object now held in Handle, which
			// completes the two-phase creation started by StartCreateInstance.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Lcom_jalrania_android_sdk_payment_tmoney_ICLTMoneyService_, __args);
		}

		/// <summary>
		/// Cached delegate for the native entry point through which Java reaches a managed override
		/// of DoCancelTMoney. The getter below builds it once.
		/// </summary>
		static Delegate cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on DoCancelTMoney. The runtime
		/// calls it when it registers native methods for a managed subclass that overrides this
		/// method.
		/// </summary>
		static Delegate GetDoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			// Lazy creation: the first call wraps n_DoCancelTMoney in a delegate through
			// JNINativeWrapper.CreateDelegate. Every later call returns the same delegate.
			if (cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			// Keeping the delegate in a static field stops it from being collected while Java
			// still holds the native function pointer built from it.
			return cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		/// <summary>
		/// Entry point that Java invokes. jnienv and native__this identify the calling JNI
		/// environment and the Java object, and native_tMoneyResponse is the raw reference to the
		/// argument.
		/// </summary>
		static void n_DoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tMoneyResponse)
		{
			// Looks up or creates the managed peer for the Java object. DoNotTransfer is used
			// because the reference belongs to the JNI call frame, so the wrapper must not release
			// it.
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument the same way, without taking ownership. A null JNI reference
			// produces a null managed value.
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_tMoneyResponse, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so any managed override runs. If that override calls base, control
			// reaches DoCancelTMoney below, which uses the nonvirtual path and therefore does not
			// come back here.
			__this.DoCancelTMoney (tMoneyResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of the Java doCancelTMoney method, resolved against class_ref the first time the
		/// wrapper runs and reused after that.
		/// </summary>
		static IntPtr id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='doCancelTMoney' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[Register ("doCancelTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetDoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		public virtual unsafe void DoCancelTMoney (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse)
		{
			if (id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "doCancelTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			// One slot for the single CLTMoneyResponse parameter. The JValue carries only the
			// object's JNI handle, so nothing in the response is copied.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tMoneyResponse);

			// For the exact type, a normal virtual JNI call is used, because no managed override
			// exists. For a subclass, Java virtual dispatch would route back into the override
			// through n_DoCancelTMoney, so the call is made nonvirtually on ThresholdClass, which
			// runs this class's Java implementation. That method ID is looked up on each such call
			// and is not cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCancelTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the entry point of doCheckTMoneyStatus. It stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Same handler pattern as for DoCancelTMoney: builds and caches the delegate for
		/// n_DoCheckTMoneyStatus, the name that the Register attribute below refers to.
		/// </summary>
		static Delegate GetDoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			if (cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		/// <summary>
		/// Passes a Java call of doCheckTMoneyStatus on to the managed virtual method, so that an
		/// override in a subclass receives it.
		/// </summary>
		static void n_DoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tMoneyResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the JNI reference into a managed CLTMoneyResponse and leaves ownership of the
			// reference with the caller.
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_tMoneyResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckTMoneyStatus (tMoneyResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for doCheckTMoneyStatus, looked up once against class_ref and shared by every
		/// instance.
		/// </summary>
		static IntPtr id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='doCheckTMoneyStatus' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[Register ("doCheckTMoneyStatus", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetDoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		public virtual unsafe void DoCheckTMoneyStatus (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse)
		{
			if (id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "doCheckTMoneyStatus", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tMoneyResponse);

			// Same choice of dispatch as in DoCancelTMoney: virtual for the exact type, and
			// nonvirtual on ThresholdClass for subclasses so that a managed override is not
			// entered again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCheckTMoneyStatus", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the doPrintQR entry point. Unlike most callbacks here, this one
		/// carries a Bitmap instead of a response object.
		/// </summary>
		static Delegate cb_doPrintQR_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintQR_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintQR_Landroid_graphics_Bitmap_ == null)
				cb_doPrintQR_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintQR_Landroid_graphics_Bitmap_);
			return cb_doPrintQR_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// native_qrValue is a JNI reference to an android.graphics.Bitmap. It is wrapped as a
		/// managed Bitmap before the virtual call.
		/// </summary>
		static void n_DoPrintQR_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrValue)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed wrapper already registered for this Java bitmap if
			// there is one, and otherwise creates a new one. Ownership of the reference stays with
			// the caller.
			global::Android.Graphics.Bitmap qrValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_qrValue, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintQR (qrValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doPrintQR, whose signature takes a single Bitmap and returns void.
		/// </summary>
		static IntPtr id_doPrintQR_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='doPrintQR' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintQR (global::Android.Graphics.Bitmap qrValue)
		{
			if (id_doPrintQR_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintQR_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintQR", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			// The Bitmap is passed by its JNI handle only, so no pixel data is copied across the
			// boundary.
			__args [0] = new JValue (qrValue);

			// Dispatch choice for the Bitmap method, matching the other wrappers: a direct virtual
			// call for the exact type, and a nonvirtual call on ThresholdClass otherwise.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doPrintQR_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintQR", "(Landroid/graphics/Bitmap;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the doPrintTMoney entry point, which takes a CLTMoneyResponse like
		/// the cancel and status calls.
		/// </summary>
		static Delegate cb_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			if (cb_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		/// <summary>
		/// Entry point for Java calls of doPrintTMoney. It wraps the object and its response, then
		/// calls the managed virtual method.
		/// </summary>
		static void n_DoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tMoneyResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_tMoneyResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintTMoney (tMoneyResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for doPrintTMoney, resolved on first use.
		/// </summary>
		static IntPtr id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='doPrintTMoney' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[Register ("doPrintTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetDoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		public virtual unsafe void DoPrintTMoney (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse)
		{
			if (id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tMoneyResponse);

			// Subclasses go through CallNonvirtualVoidMethod, so calling base.DoPrintTMoney from
			// an override runs the Java implementation instead of recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for doProceedTMoneyPayment. Its parameter is a CLPayment from the sdk
		/// namespace, not a response type from the payment namespace.
		/// </summary>
		static Delegate cb_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetDoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Receives the Java object and the payment reference. Both are wrapped without taking
		/// ownership before the managed method runs.
		/// </summary>
		static void n_DoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CLPayment wrapper is reused if one already exists for this Java object.
			global::Com.Jalrania.Android.Sdk.CLPayment payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedTMoneyPayment (payment);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for doProceedTMoneyPayment, looked up once with the CLPayment signature.
		/// </summary>
		static IntPtr id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='doProceedTMoneyPayment' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLPayment']]"
		[Register ("doProceedTMoneyPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void DoProceedTMoneyPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
		{
			if (id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedTMoneyPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payment);

			// The same virtual-or-nonvirtual choice applies here; the JNI signature string in the
			// nonvirtual branch must stay identical to the cached lookup.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doProceedTMoneyPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the parameterless doResumeTMoneyHandler entry point. Its delegate
		/// type is Action&lt;IntPtr, IntPtr&gt;, because only the environment and the object are
		/// passed.
		/// </summary>
		static Delegate cb_doResumeTMoneyHandler;
#pragma warning disable 0169
		static Delegate GetDoResumeTMoneyHandlerHandler ()
		{
			if (cb_doResumeTMoneyHandler == null)
				cb_doResumeTMoneyHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoResumeTMoneyHandler);
			return cb_doResumeTMoneyHandler;
		}

		/// <summary>
		/// Only jnienv and the object handle arrive here, since the Java method takes no arguments.
		/// </summary>
		static void n_DoResumeTMoneyHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoResumeTMoneyHandler ();
		}
#pragma warning restore 0169

		static IntPtr id_doResumeTMoneyHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='doResumeTMoneyHandler' and count(parameter)=0]"
		[Register ("doResumeTMoneyHandler", "()V", "GetDoResumeTMoneyHandlerHandler")]
		public virtual unsafe void DoResumeTMoneyHandler ()
		{
			// No __args array is built for a method without parameters, so the JNI call overloads
			// that take no argument pointer are used below.
			if (id_doResumeTMoneyHandler == IntPtr.Zero)
				id_doResumeTMoneyHandler = JNIEnv.GetMethodID (class_ref, "doResumeTMoneyHandler", "()V");

			// For the exact type, Java's doResumeTMoneyHandler is called virtually. Subclasses
			// call the Java implementation of this class directly, so their override is not
			// re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doResumeTMoneyHandler);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doResumeTMoneyHandler", "()V"));
		}

		/// <summary>
		/// Delegate cache for the doStartTMoneyHandler entry point, built on the first request from
		/// the runtime.
		/// </summary>
		static Delegate cb_doStartTMoneyHandler;
#pragma warning disable 0169
		static Delegate GetDoStartTMoneyHandlerHandler ()
		{
			if (cb_doStartTMoneyHandler == null)
				cb_doStartTMoneyHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStartTMoneyHandler);
			return cb_doStartTMoneyHandler;
		}

		/// <summary>
		/// Forwards a Java call of doStartTMoneyHandler to the managed virtual method, so a
		/// subclass can run code when it fires.
		/// </summary>
		static void n_DoStartTMoneyHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStartTMoneyHandler ();
		}
#pragma warning restore 0169

		static IntPtr id_doStartTMoneyHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='doStartTMoneyHandler' and count(parameter)=0]"
		[Register ("doStartTMoneyHandler", "()V", "GetDoStartTMoneyHandlerHandler")]
		public virtual unsafe void DoStartTMoneyHandler ()
		{
			// Cached ID for doStartTMoneyHandler with signature ()V.
			if (id_doStartTMoneyHandler == IntPtr.Zero)
				id_doStartTMoneyHandler = JNIEnv.GetMethodID (class_ref, "doStartTMoneyHandler", "()V");

			// Same dispatch split as the other parameterless wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doStartTMoneyHandler);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doStartTMoneyHandler", "()V"));
		}

		/// <summary>
		/// Delegate cache for the doStopTMoneyHandler entry point.
		/// </summary>
		static Delegate cb_doStopTMoneyHandler;
#pragma warning disable 0169
		static Delegate GetDoStopTMoneyHandlerHandler ()
		{
			if (cb_doStopTMoneyHandler == null)
				cb_doStopTMoneyHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopTMoneyHandler);
			return cb_doStopTMoneyHandler;
		}

		/// <summary>
		/// Entry point for Java calls of doStopTMoneyHandler. Like start and resume, it carries no
		/// payload.
		/// </summary>
		static void n_DoStopTMoneyHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStopTMoneyHandler ();
		}
#pragma warning restore 0169

		static IntPtr id_doStopTMoneyHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='doStopTMoneyHandler' and count(parameter)=0]"
		[Register ("doStopTMoneyHandler", "()V", "GetDoStopTMoneyHandlerHandler")]
		public virtual unsafe void DoStopTMoneyHandler ()
		{
			// ID for doStopTMoney Handler, looked up once against class_ref.
			if (id_doStopTMoneyHandler == IntPtr.Zero)
				id_doStopTMoneyHandler = JNIEnv.GetMethodID (class_ref, "doStopTMoneyHandler", "()V");

			// The nonvirtual branch resolves its method ID against ThresholdClass on every call,
			// unlike the cached ID used for the exact type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doStopTMoneyHandler);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doStopTMoneyHandler", "()V"));
		}

		/// <summary>
		/// Delegate cache for the onCancelTMoneyError entry point, whose argument is a
		/// CLErrorResponse.
		/// </summary>
		static Delegate cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the Java object and the CLErrorResponse, then calls the managed virtual method, so
		/// overrides see the error object.
		/// </summary>
		static void n_OnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelTMoneyError (errorResponse);
		}
#pragma warning restore 0169

		static IntPtr id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='onCancelTMoneyError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCancelTMoneyError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// ID for onCancelTMoneyError, cached on first use.
			if (id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);

			// Virtual dispatch for the exact type, and a nonvirtual call on ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onCancelTMoneySuccess entry point. It carries a CLTMoneyResponse
		/// named cltMoneyResponse.
		/// </summary>
		static Delegate cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		static Delegate GetOnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			if (cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		/// <summary>
		/// Passes a Java onCancelTMoneySuccess call through to the managed method with the wrapped
		/// response.
		/// </summary>
		static void n_OnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cltMoneyResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse cltMoneyResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_cltMoneyResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelTMoneySuccess (cltMoneyResponse);
		}
#pragma warning restore 0169

		static IntPtr id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='onCancelTMoneySuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[Register ("onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		public virtual unsafe void OnCancelTMoneySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse cltMoneyResponse)
		{
			// ID for onCancelTMoneySuccess, cached on first use.
			if (id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cltMoneyResponse);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onCheckTMoneyStatusError, the error counterpart of the status-check
		/// success callback.
		/// </summary>
		static Delegate cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the object and its error response before the virtual call.
		/// </summary>
		static void n_OnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTMoneyStatusError (errorResponse);
		}
#pragma warning restore 0169

		static IntPtr id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='onCheckTMoneyStatusError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCheckTMoneyStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// ID for onCheckTMoneyStatusError, resolved once.
			if (id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onCheckTMoneyStatusSuccess.
		/// </summary>
		static Delegate cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		static Delegate GetOnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			if (cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		/// <summary>
		/// Wraps the object and its CLTMoneyResponse, then calls OnCheckTMoneyStatusSuccess, so a
		/// managed override receives the status result.
		/// </summary>
		static void n_OnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cltMoneyResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse cltMoneyResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_cltMoneyResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTMoneyStatusSuccess (cltMoneyResponse);
		}
#pragma warning restore 0169

		static IntPtr id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='onCheckTMoneyStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[Register ("onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		public virtual unsafe void OnCheckTMoneyStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse cltMoneyResponse)
		{
			// ID for onCheckTMoneyStatusSuccess, resolved once.
			if (id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cltMoneyResponse);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onGooglePlayServiceNotAvailable, the only callback here that takes a
		/// java.lang.String.
		/// </summary>
		static Delegate cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ == null)
				cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_);
			return cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
		}

		/// <summary>
		/// native_message is a JNI reference to a Java string, not to a wrapped object.
		/// </summary>
		static void n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings are not kept as peer objects: GetString copies the Java text into a managed
			// string and leaves the JNI reference with the caller.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnGooglePlayServiceNotAvailable (message);
		}
#pragma warning restore 0169

		static IntPtr id_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='onGooglePlayServiceNotAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V", "GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler")]
		public virtual unsafe void OnGooglePlayServiceNotAvailable (string message)
		{
			// ID for onGooglePlayServiceNotAvailable, cached on first use.
			if (id_onGooglePlayServiceNotAvailable_Ljava_lang_String_ == IntPtr.Zero)
				id_onGooglePlayServiceNotAvailable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V");
			// Builds a new Java string and a local reference to it, which this method owns and
			// must release itself.
			IntPtr native_message = JNIEnv.NewString (message);
			// The try block ensures the local reference is deleted even if the JNI call throws;
			// otherwise repeated calls would pile up local references in the current frame.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onGooglePlayServiceNotAvailable_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases only this method's local reference. Whatever the Java method kept of
				// the string is unaffected.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate cache for onHandleNoNetwork. Its wrapper is a protected override of a member of
		/// CLBaseRequestHandler, not a new public method.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Entry point for Java's onHandleNoNetwork. It calls the managed override chain, starting
		/// at the most derived type.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		static IntPtr id_onHandleNoNetwork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			// ID for onHandleNoNetwork, looked up against this class's reference rather than the
			// base class's.
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");

			// Because this is an override, a subclass that calls base still reaches Java through
			// the nonvirtual branch instead of recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onHandleNoNetwork);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
		}

		/// <summary>
		/// Delegate cache for onHandleSessionNotValid, the other protected override taken over from
		/// CLBaseRequestHandler.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Forwards Java's onHandleSessionNotValid to the managed protected override.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		static IntPtr id_onHandleSessionNotValid;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// ID for onHandleSessionNotValid, cached on first use.
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onHandleSessionNotValid);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
		}

		/// <summary>
		/// Delegate cache for onLocationUpdate, whose argument is a LocationModel from the location
		/// namespace.
		/// </summary>
		static Delegate cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
#pragma warning disable 0169
		static Delegate GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler ()
		{
			if (cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == null)
				cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_);
			return cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
		}

		/// <summary>
		/// Wraps the object and its LocationModel, then calls OnLocationUpdate, so a managed
		/// override receives each update.
		/// </summary>
		static void n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationModel)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel locationModel = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel> (native_locationModel, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationUpdate (locationModel);
		}
#pragma warning restore 0169

		static IntPtr id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='onLocationUpdate' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.location.LocationModel']]"
		[Register ("onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", "GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler")]
		public virtual unsafe void OnLocationUpdate (global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel locationModel)
		{
			// ID for onLocationUpdate, resolved once against class_ref.
			if (id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == IntPtr.Zero)
				id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNIEnv.GetMethodID (class_ref, "onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (locationModel);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onPrintingError, which carries a CLErrorResponse like the other error
		/// callbacks.
		/// </summary>
		static Delegate cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Passes a Java onPrintingError call to the managed virtual method.
		/// </summary>
		static void n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingError (errorResponse);
		}
#pragma warning restore 0169

		static IntPtr id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='onPrintingError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// ID for onPrintingError, cached on first use.
			if (id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onPrintingSuccess, whose argument is a CLPrinterCompanion from the
		/// companion printer namespace.
		/// </summary>
		static Delegate cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Wraps the Java object and the CLPrinterCompanion reference before the managed call.
		/// </summary>
		static void n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingSuccess (printerCompanion);
		}
#pragma warning restore 0169

		static IntPtr id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='onPrintingSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			// ID for onPrintingSuccess, resolved with the CLPrinterCompanion signature.
			if (id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (printerCompanion);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onTMoneyError.
		/// </summary>
		static Delegate cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the object and its CLErrorResponse, then calls OnTMoneyError.
		/// </summary>
		static void n_OnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnTMoneyError (errorResponse);
		}
#pragma warning restore 0169

		static IntPtr id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='onTMoneyError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnTMoneyError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// ID for onTMoneyError, resolved once.
			if (id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onTMoneySuccess, the last callback pair in this class.
		/// </summary>
		static Delegate cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		static Delegate GetOnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			if (cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		/// <summary>
		/// Wraps the object and the CLTMoneyResponse, then calls OnTMoneySuccess, so an override
		/// receives the successful response.
		/// </summary>
		static void n_OnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnTMoneySuccess (response);
		}
#pragma warning restore 0169

		static IntPtr id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyHandler']/method[@name='onTMoneySuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[Register ("onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		public virtual unsafe void OnTMoneySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse response)
		{
			// ID for onTMoneySuccess, cached on first use like every other method ID here.
			if (id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);

			// Same dispatch rule as every wrapper above: a virtual call for the exact type, and
			// for subclasses a nonvirtual call to this class's Java implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V"), __args);
		}

	}
}
