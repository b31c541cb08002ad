#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/CLPaymentHandler", DoNotGenerateAcw=true)]
	public class CLPaymentHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback, global::Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdater, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService, global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService {
		/// <summary>
		/// Cached handle to the Java CLPaymentHandler class. It starts at zero, is filled by the
		/// first read of class_ref, and is then reused by every instance and every method-ID lookup
		/// below.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Declared with new so that it hides the base class's class_ref. Lookups in this class
		/// then resolve methods on the Java CLPaymentHandler class rather than on its parent, which
		/// both the constructor and every bound method rely on.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass takes the field by reference. The first call stores the handle there,
				// and later calls return it without another JNI lookup.
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/noncash/CLPaymentHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType. Each bound method uses this class handle for its nonvirtual
		/// call when the object is a managed subclass, so that the Java code of CLPaymentHandler
		/// itself runs and not a subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns this exact type rather than GetType(). The comparison GetType() == ThresholdType
		/// in each bound method is therefore true only for a plain CLPaymentHandler and false for
		/// any managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLPaymentHandler); }
		}

		/// <summary>
		/// Used by the runtime when a Java object already exists and only needs a managed wrapper.
		/// transfer tells the base constructor how to treat the incoming reference, and no Java
		/// constructor runs on this path.
		/// </summary>
		protected CLPaymentHandler (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI ID of the Java (Activity, Bundle) constructor. It stays zero until this exact class
		/// is first constructed, because subclass construction resolves the constructor from the
		/// managed type and the signature string instead.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Landroid_os_Bundle_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/constructor[@name='CLPaymentHandler' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
		[Register (".ctor", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "")]
		public unsafe CLPaymentHandler (global::Android.App.Activity context, global::Android.OS.Bundle bundle) : 
				base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java side created the object first and is now
			// activating this managed peer. Creating another Java instance would then leave two
			// Java objects for one peer, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// Two-slot argument buffer on the stack, one JValue per Java parameter in signature
			// order: the Activity first, then the Bundle. The buffer only has to outlive the two
			// JNI calls below, which both finish inside this constructor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (bundle);
			// A managed subclass must instantiate its own Java class, so the instance is created
			// from GetType() and the signature string. Example: for a class Sub deriving from
			// CLPaymentHandler, GetType() is Sub and this branch runs; for new CLPaymentHandler(a,
			// b) it is skipped.
			if (GetType () != typeof (CLPaymentHandler)) {
				// StartCreateInstance allocates the Java object, and TransferLocalRef lets
				// SetHandle take over the returned local reference, so nothing else should delete
				// it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Landroid/os/Bundle;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object with the same two arguments.
				// The handle is set before this point, so any call the Java constructor makes back
				// into managed code can already find this peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Landroid/os/Bundle;)V", __args);
				// Returning here keeps the exact-type path below from creating a second Java
				// object.
				return;
			}

			// Exact-type path. The constructor ID is fetched once and cached; a lookup racing on
			// another thread stores the same ID, since a loaded class's method IDs do not change.
			if (id_ctor_Landroid_app_Activity_Landroid_os_Bundle_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Landroid/os/Bundle;)V");
			// Allocates an uninitialized Java CLPaymentHandler from class_ref and adopts its
			// reference as this peer's handle, just as in the subclass branch.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Landroid_os_Bundle_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Calls the cached (Activity, Bundle) constructor on the allocated object to finish
			// creating it.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Landroid_os_Bundle_, __args);
		}

		/// <summary>
		/// Delegate that Java calls for doCancelTMoney on objects of managed subclasses. Keeping it
		/// in a static field keeps that one instance reachable while native code may still call it.
		/// </summary>
		static Delegate cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on DoCancelTMoney. The runtime
		/// calls it when it registers native methods for a managed subclass that overrides
		/// DoCancelTMoney, and the delegate is built on the first such request.
		/// </summary>
		static Delegate GetDoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static callback so that managed exceptions
			// are handled at the native boundary instead of unwinding through Java frames.
			if (cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		/// <summary>
		/// Runs when Java code calls doCancelTMoney on a subclass's Java object. jnienv is the JNI
		/// environment pointer, native__this is the Java receiver and native_tMoneyResponse is the
		/// raw argument reference.
		/// </summary>
		static void n_DoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tMoneyResponse)
		{
			// Both references belong to the native call, so DoNotTransfer leaves them alone.
			// GetObject returns the managed object for native__this, which is the subclass
			// instance whose override should run.
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_tMoneyResponse, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the subclass override runs. If that override calls
			// base.DoCancelTMoney, the nonvirtual branch in DoCancelTMoney sends control to the
			// Java implementation instead of back into this callback.
			__this.DoCancelTMoney (tMoneyResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doCancelTMoney taking one CLTMoneyResponse and returning void. Zero means
		/// it has not been looked up yet; after the first lookup it is shared by all instances.
		/// </summary>
		static IntPtr id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doCancelTMoney' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[Register ("doCancelTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetDoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		public virtual unsafe void DoCancelTMoney (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse)
		{
			// The ID is resolved on class_ref, the Java CLPaymentHandler class. It is therefore
			// valid for a virtual call on any object of that class or of a Java subclass.
			if (id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "doCancelTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the handle of the CLTMoneyResponse peer. The managed response
			// still owns that reference, so nothing is deleted after the call, unlike the string
			// and list parameters elsewhere in this class.
			__args [0] = new JValue (tMoneyResponse);
			// Chooses the dispatch mode. Example: for a managed Sub deriving from
			// CLPaymentHandler, GetType() is Sub, so CallNonvirtualVoidMethod runs
			// CLPaymentHandler.doCancelTMoney in Java. A virtual call there would pick Sub's Java
			// override, re-enter the static callback and recurse. The subclass branch looks up the
			// method ID again on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCancelTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for doCheckPrinterCompanion. It is stored on the first request and
		/// returned for every later one.
		/// </summary>
		static Delegate cb_doCheckPrinterCompanion;
#pragma warning disable 0169
		static Delegate GetDoCheckPrinterCompanionHandler ()
		{
			// Action<IntPtr, IntPtr> matches the ()V signature: only the JNI environment and the
			// Java receiver are passed.
			if (cb_doCheckPrinterCompanion == null)
				cb_doCheckPrinterCompanion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCheckPrinterCompanion);
			return cb_doCheckPrinterCompanion;
		}

		/// <summary>
		/// Callback for Java calls of doCheckPrinterCompanion on a subclass's Java object. With no
		/// arguments, its only work is finding the managed peer.
		/// </summary>
		static void n_DoCheckPrinterCompanion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch to the managed override, which may in turn call the base method to
			// reach the Java code.
			__this.DoCheckPrinterCompanion ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the no-argument doCheckPrinterCompanion, filled on first use.
		/// </summary>
		static IntPtr id_doCheckPrinterCompanion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doCheckPrinterCompanion' and count(parameter)=0]"
		[Register ("doCheckPrinterCompanion", "()V", "GetDoCheckPrinterCompanionHandler")]
		public virtual unsafe void DoCheckPrinterCompanion ()
		{
			// There is nothing to marshal for ()V, so no argument buffer is built and the call
			// overloads without a JValue pointer are used.
			if (id_doCheckPrinterCompanion == IntPtr.Zero)
				id_doCheckPrinterCompanion = JNIEnv.GetMethodID (class_ref, "doCheckPrinterCompanion", "()V");
			// Same split as the other bound methods. Subclass instances get a nonvirtual call on
			// ThresholdClass, with the method ID fetched afresh rather than read from
			// id_doCheckPrinterCompanion.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doCheckPrinterCompanion);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCheckPrinterCompanion", "()V"));
		}

		/// <summary>
		/// Connector delegate for doCheckReaderCompanion, filled on first request.
		/// </summary>
		static Delegate cb_doCheckReaderCompanion;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the runtime installs as the native body of
		/// doCheckReaderCompanion in the Java class of a managed subclass.
		/// </summary>
		static Delegate GetDoCheckReaderCompanionHandler ()
		{
			if (cb_doCheckReaderCompanion == null)
				cb_doCheckReaderCompanion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCheckReaderCompanion);
			return cb_doCheckReaderCompanion;
		}

		/// <summary>
		/// Forwarded from Java with only the receiver. The managed peer is looked up without taking
		/// ownership of the reference.
		/// </summary>
		static void n_DoCheckReaderCompanion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckReaderCompanion ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until DoCheckReaderCompanion first runs, then the JNI method ID of
		/// doCheckReaderCompanion()V.
		/// </summary>
		static IntPtr id_doCheckReaderCompanion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doCheckReaderCompanion' and count(parameter)=0]"
		[Register ("doCheckReaderCompanion", "()V", "GetDoCheckReaderCompanionHandler")]
		public virtual unsafe void DoCheckReaderCompanion ()
		{
			// GetMethodID raises NoSuchMethodError if the Java class has no method with this exact
			// name and signature, so these strings must match the Java declaration.
			if (id_doCheckReaderCompanion == IntPtr.Zero)
				id_doCheckReaderCompanion = JNIEnv.GetMethodID (class_ref, "doCheckReaderCompanion", "()V");
			// For an exact CLPaymentHandler, a virtual call through the cached ID. For a managed
			// subclass, a nonvirtual call that runs the Java CLPaymentHandler body.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doCheckReaderCompanion);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCheckReaderCompanion", "()V"));
		}

		/// <summary>
		/// Connector delegate for doCheckTCashQRStatus, which takes one CLTCashQRResponse.
		/// </summary>
		static Delegate cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		static Delegate GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			// The three IntPtrs are the environment, the receiver and the qrResponse reference.
			if (cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		/// <summary>
		/// Java-side entry for doCheckTCashQRStatus on objects of managed subclasses.
		/// </summary>
		static void n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the raw qrResponse reference in a managed CLTCashQRResponse. DoNotTransfer
			// leaves the local reference to the JNI frame, which frees it when this callback
			// returns.
			global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse qrResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_qrResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckTCashQRStatus (qrResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doCheckTCashQRStatus(CLTCashQRResponse)V.
		/// </summary>
		static IntPtr id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doCheckTCashQRStatus' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTCashQRResponse']]"
		[Register ("doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler")]
		public virtual unsafe void DoCheckTCashQRStatus (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse qrResponse)
		{
			if (id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			// One JValue slot for the single object parameter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (qrResponse);
			// Virtual or nonvirtual call as elsewhere; the same argument buffer is passed to
			// either call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for doCheckTMoneyStatus.
		/// </summary>
		static Delegate cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		static Delegate GetDoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			if (cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		/// <summary>
		/// Converts the receiver and the CLTMoneyResponse reference to managed objects, then calls
		/// the possibly overridden DoCheckTMoneyStatus.
		/// </summary>
		static void n_DoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tMoneyResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_tMoneyResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckTMoneyStatus (tMoneyResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of doCheckTMoneyStatus(CLTMoneyResponse)V, shared by all instances.
		/// </summary>
		static IntPtr id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doCheckTMoneyStatus' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[Register ("doCheckTMoneyStatus", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetDoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		public virtual unsafe void DoCheckTMoneyStatus (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse)
		{
			// Only the first call pays for the GetMethodID lookup; later calls reuse the static
			// ID.
			if (id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "doCheckTMoneyStatus", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// The response's handle goes into the only slot, and the managed response object still
			// owns it.
			__args [0] = new JValue (tMoneyResponse);
			// Example: a subclass override that calls base.DoCheckTMoneyStatus(r) reaches this
			// line with GetType() different from ThresholdType, so the Java CLPaymentHandler
			// version runs nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCheckTMoneyStatus", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for doCloseCompanionConnection, built lazily.
		/// </summary>
		static Delegate cb_doCloseCompanionConnection;
#pragma warning disable 0169
		static Delegate GetDoCloseCompanionConnectionHandler ()
		{
			if (cb_doCloseCompanionConnection == null)
				cb_doCloseCompanionConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCloseCompanionConnection);
			return cb_doCloseCompanionConnection;
		}

		/// <summary>
		/// Runs when Java invokes doCloseCompanionConnection on a subclass's Java object; there are
		/// no arguments to convert.
		/// </summary>
		static void n_DoCloseCompanionConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoCloseCompanionConnection ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doCloseCompanionConnection()V.
		/// </summary>
		static IntPtr id_doCloseCompanionConnection;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doCloseCompanionConnection' and count(parameter)=0]"
		[Register ("doCloseCompanionConnection", "()V", "GetDoCloseCompanionConnectionHandler")]
		public virtual unsafe void DoCloseCompanionConnection ()
		{
			if (id_doCloseCompanionConnection == IntPtr.Zero)
				id_doCloseCompanionConnection = JNIEnv.GetMethodID (class_ref, "doCloseCompanionConnection", "()V");
			// Only the handle and the method ID are passed. For subclasses, the ID comes from
			// ThresholdClass on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doCloseCompanionConnection);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCloseCompanionConnection", "()V"));
		}

		/// <summary>
		/// Connector delegate for doConnectLocationProvider.
		/// </summary>
		static Delegate cb_doConnectLocationProvider;
#pragma warning disable 0169
		/// <summary>
		/// Given to the runtime when a managed subclass overrides DoConnectLocationProvider, and
		/// registered as the native body of that Java method in the subclass's Java class.
		/// </summary>
		static Delegate GetDoConnectLocationProviderHandler ()
		{
			if (cb_doConnectLocationProvider == null)
				cb_doConnectLocationProvider = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoConnectLocationProvider);
			return cb_doConnectLocationProvider;
		}

		/// <summary>
		/// Finds the managed peer for the Java receiver and forwards to its override.
		/// </summary>
		static void n_DoConnectLocationProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoConnectLocationProvider ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doConnectLocationProvider()V, cached after the first lookup.
		/// </summary>
		static IntPtr id_doConnectLocationProvider;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doConnectLocationProvider' and count(parameter)=0]"
		[Register ("doConnectLocationProvider", "()V", "GetDoConnectLocationProviderHandler")]
		public virtual unsafe void DoConnectLocationProvider ()
		{
			if (id_doConnectLocationProvider == IntPtr.Zero)
				id_doConnectLocationProvider = JNIEnv.GetMethodID (class_ref, "doConnectLocationProvider", "()V");
			// Calls on a plain CLPaymentHandler use Java virtual dispatch. Calls from a managed
			// subclass go nonvirtually to CLPaymentHandler's own Java method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doConnectLocationProvider);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doConnectLocationProvider", "()V"));
		}

		/// <summary>
		/// Connector delegate for doLogout.
		/// </summary>
		static Delegate cb_doLogout;
#pragma warning disable 0169
		static Delegate GetDoLogoutHandler ()
		{
			if (cb_doLogout == null)
				cb_doLogout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoLogout);
			return cb_doLogout;
		}

		/// <summary>
		/// Java-to-managed entry for doLogout. The peer lookup does not take ownership of
		/// native__this.
		/// </summary>
		static void n_DoLogout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoLogout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doLogout()V.
		/// </summary>
		static IntPtr id_doLogout;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doLogout' and count(parameter)=0]"
		[Register ("doLogout", "()V", "GetDoLogoutHandler")]
		public virtual unsafe void DoLogout ()
		{
			if (id_doLogout == IntPtr.Zero)
				id_doLogout = JNIEnv.GetMethodID (class_ref, "doLogout", "()V");
			// Example: new CLPaymentHandler(activity, bundle).DoLogout() has GetType() equal to
			// ThresholdType, so it calls doLogout virtually through the cached ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doLogout);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doLogout", "()V"));
		}

		/// <summary>
		/// Connector delegate for doPrint, which takes a CLPaymentResponse.
		/// </summary>
		static Delegate cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Receives the Java receiver and a CLPaymentResponse reference from Java.
		/// </summary>
		static void n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response reference without taking ownership; the override receives this
			// managed wrapper.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrint (paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doPrint(CLPaymentResponse)V.
		/// </summary>
		static IntPtr id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doPrint' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoPrint (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// Single-element buffer; the JValue holds the handle of the response peer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (paymentResponse);
			// Virtual on an exact CLPaymentHandler, nonvirtual on ThresholdClass for managed
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for doPrintFreeText, whose Java parameter is a java.util.ArrayList.
		/// </summary>
		static Delegate cb_doPrintFreeText_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetDoPrintFreeText_Ljava_util_ArrayList_Handler ()
		{
			if (cb_doPrintFreeText_Ljava_util_ArrayList_ == null)
				cb_doPrintFreeText_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintFreeText_Ljava_util_ArrayList_);
			return cb_doPrintFreeText_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// native_freeText is a Java list reference, which the override must receive as
		/// IList&lt;CLPrintObject&gt;.
		/// </summary>
		static void n_DoPrintFreeText_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_freeText)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<CLPrintObject>.FromJniHandle presents the Java list as a managed IList of
			// CLPrintObject. DoNotTransfer leaves the frame's ownership of the reference
			// unchanged.
			global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_freeText, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintFreeText (freeText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doPrintFreeText(ArrayList)V. The signature names ArrayList, so the argument
		/// handed to Java must be a list of that type.
		/// </summary>
		static IntPtr id_doPrintFreeText_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doPrintFreeText' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void DoPrintFreeText (global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText)
		{
			if (id_doPrintFreeText_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_doPrintFreeText_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "doPrintFreeText", "(Ljava/util/ArrayList;)V");
			// ToLocalJniHandle turns the managed list into a Java list local reference for this
			// call. This method owns that reference and must release it.
			IntPtr native_freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (freeText);
			// try/finally so the local reference is released even when the Java call throws.
			try {
				// The buffer holds the Java list handle, not the managed IList.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_freeText);
				// The usual dispatch choice, with the converted list as the only argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doPrintFreeText_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintFreeText", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
				// Releases the local reference made by ToLocalJniHandle. Without this, each call
				// would leave another entry in the JNI local reference table until the frame ends,
				// and that table has a fixed capacity.
				JNIEnv.DeleteLocalRef (native_freeText);
			}
		}

		/// <summary>
		/// Connector delegate for doPrintTCashQr, which takes an android.graphics.Bitmap.
		/// </summary>
		static Delegate cb_doPrintTCashQr_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintTCashQr_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintTCashQr_Landroid_graphics_Bitmap_ == null)
				cb_doPrintTCashQr_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintTCashQr_Landroid_graphics_Bitmap_);
			return cb_doPrintTCashQr_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Called from Java with the receiver and a Bitmap reference.
		/// </summary>
		static void n_DoPrintTCashQr_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrValue)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bitmap reference becomes an Android.Graphics.Bitmap peer for the override.
			global::Android.Graphics.Bitmap qrValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_qrValue, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintTCashQr (qrValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doPrintTCashQr(Bitmap)V.
		/// </summary>
		static IntPtr id_doPrintTCashQr_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doPrintTCashQr' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("doPrintTCashQr", "(Landroid/graphics/Bitmap;)V", "GetDoPrintTCashQr_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintTCashQr (global::Android.Graphics.Bitmap qrValue)
		{
			if (id_doPrintTCashQr_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintTCashQr_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintTCashQr", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the Bitmap peer's handle, which the Bitmap object keeps owning.
			__args [0] = new JValue (qrValue);
			// Virtual or nonvirtual, decided by the runtime type as in every bound method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doPrintTCashQr_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintTCashQr", "(Landroid/graphics/Bitmap;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for doPrintTMoney.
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
		/// Java-side entry for doPrintTMoney on subclass objects. It wraps both references before
		/// forwarding.
		/// </summary>
		static void n_DoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tMoneyResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_tMoneyResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintTMoney (tMoneyResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doPrintTMoney(CLTMoneyResponse)V.
		/// </summary>
		static IntPtr id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doPrintTMoney' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[Register ("doPrintTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetDoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		public virtual unsafe void DoPrintTMoney (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse)
		{
			if (id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tMoneyResponse);
			// Example: in a subclass, base.DoPrintTMoney(r) arrives here with GetType() !=
			// ThresholdType, so Java's CLPaymentHandler.doPrintTMoney runs directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for doPrintTMoneyQr, which takes a Bitmap.
		/// </summary>
		static Delegate cb_doPrintTMoneyQr_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintTMoneyQr_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintTMoneyQr_Landroid_graphics_Bitmap_ == null)
				cb_doPrintTMoneyQr_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintTMoneyQr_Landroid_graphics_Bitmap_);
			return cb_doPrintTMoneyQr_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the Bitmap reference and forwards it to the managed DoPrintTMoneyQr.
		/// </summary>
		static void n_DoPrintTMoneyQr_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrValue)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap qrValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_qrValue, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintTMoneyQr (qrValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doPrintTMoneyQr(Bitmap)V.
		/// </summary>
		static IntPtr id_doPrintTMoneyQr_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doPrintTMoneyQr' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("doPrintTMoneyQr", "(Landroid/graphics/Bitmap;)V", "GetDoPrintTMoneyQr_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintTMoneyQr (global::Android.Graphics.Bitmap qrValue)
		{
			// Cached lookup on class_ref, done once per process in the normal case.
			if (id_doPrintTMoneyQr_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintTMoneyQr_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintTMoneyQr", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (qrValue);
			// Same dispatch rule as doPrintTCashQr, with the Bitmap handle as the only argument.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doPrintTMoneyQr_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintTMoneyQr", "(Landroid/graphics/Bitmap;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for doProceedPayment, which takes a CLPayment.
		/// </summary>
		static Delegate cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetDoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Entry from Java; native_payment is wrapped as a managed CLPayment before the override
		/// sees it.
		/// </summary>
		static void n_DoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedPayment (payment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doProceedPayment(CLPayment)V.
		/// </summary>
		static IntPtr id_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doProceedPayment' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLPayment']]"
		[Register ("doProceedPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void DoProceedPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
		{
			if (id_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			// The CLPayment peer's handle goes into the single slot.
			__args [0] = new JValue (payment);
			// Nonvirtual for managed subclasses, which keeps base calls from looping back through
			// the static callback.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doProceedPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for doProceedSignature, whose only parameter is a java.lang.String.
		/// </summary>
		static Delegate cb_doProceedSignature_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoProceedSignature_Ljava_lang_String_Handler ()
		{
			if (cb_doProceedSignature_Ljava_lang_String_ == null)
				cb_doProceedSignature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedSignature_Ljava_lang_String_);
			return cb_doProceedSignature_Ljava_lang_String_;
		}

		/// <summary>
		/// Strings cross by value: the Java string's text is read into a new .NET string.
		/// </summary>
		static void n_DoProceedSignature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signature)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString reads the Java string's characters into a .NET string.
			// DoNotTransfer leaves the reference for the JNI frame to free.
			string signature = JNIEnv.GetString (native_signature, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedSignature (signature);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doProceedSignature(String)V.
		/// </summary>
		static IntPtr id_doProceedSignature_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doProceedSignature' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("doProceedSignature", "(Ljava/lang/String;)V", "GetDoProceedSignature_Ljava_lang_String_Handler")]
		public virtual unsafe void DoProceedSignature (string signature)
		{
			if (id_doProceedSignature_Ljava_lang_String_ == IntPtr.Zero)
				id_doProceedSignature_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doProceedSignature", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference holding the text of signature.
			// Unlike object parameters, this reference is created here and is this method's to
			// release.
			IntPtr native_signature = JNIEnv.NewString (signature);
			// The finally below releases native_signature whether the call returns normally or
			// throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_signature);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doProceedSignature_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doProceedSignature", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the string's local reference; without this, repeated calls would keep
				// filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_signature);
			}
		}

		/// <summary>
		/// Connector delegate for doProceedTCashQRPayment, which takes a CLPayment.
		/// </summary>
		static Delegate cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Wraps the receiver and the CLPayment reference, then calls the possibly overridden
		/// DoProceedTCashQRPayment.
		/// </summary>
		static void n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedTCashQRPayment (payment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doProceedTCashQRPayment(CLPayment)V.
		/// </summary>
		static IntPtr id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doProceedTCashQRPayment' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLPayment']]"
		[Register ("doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void DoProceedTCashQRPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
		{
			if (id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payment);
			// The usual split: a virtual call for the exact class, a nonvirtual call on
			// ThresholdClass otherwise.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for doProceedTMoneyPayment, which takes a CLPayment.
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
		/// Java-side entry; it resolves both references without taking ownership of them.
		/// </summary>
		static void n_DoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedTMoneyPayment (payment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doProceedTMoneyPayment(CLPayment)V.
		/// </summary>
		static IntPtr id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doProceedTMoneyPayment' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLPayment']]"
		[Register ("doProceedTMoneyPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void DoProceedTMoneyPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
		{
			// Looked up on class_ref the first time and reused afterwards.
			if (id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedTMoneyPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payment);
			// Example: a plain instance calls virtually; a subclass's
			// base.DoProceedTMoneyPayment(p) calls CLPaymentHandler's Java method nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doProceedTMoneyPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for doStartPayment, whose parameter is the Java interface
		/// ICLPaymentService.
		/// </summary>
		static Delegate cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_;
#pragma warning disable 0169
		static Delegate GetDoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_Handler ()
		{
			if (cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ == null)
				cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_);
			return cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_;
		}

		/// <summary>
		/// Receives the receiver and an ICLPaymentService reference from Java.
		/// </summary>
		static void n_DoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentService)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with an interface type yields an object implementing ICLPaymentService for
			// the Java reference, so the override can use the service through that interface.
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService paymentService = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (native_paymentService, JniHandleOwnership.DoNotTransfer);
			__this.DoStartPayment (paymentService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doStartPayment(ICLPaymentService)V; the signature uses the Java interface
		/// type.
		/// </summary>
		static IntPtr id_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doStartPayment' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.noncash.ICLPaymentService']]"
		[Register ("doStartPayment", "(Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentService;)V", "GetDoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_Handler")]
		public virtual unsafe void DoStartPayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService paymentService)
		{
			if (id_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ == IntPtr.Zero)
				id_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ = JNIEnv.GetMethodID (class_ref, "doStartPayment", "(Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentService;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue takes the handle of the Java object behind the interface value.
			__args [0] = new JValue (paymentService);
			// Dispatch follows the same runtime-type test as the other bound methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doStartPayment", "(Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentService;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for doStopUpdateLocation.
		/// </summary>
		static Delegate cb_doStopUpdateLocation;
#pragma warning disable 0169
		static Delegate GetDoStopUpdateLocationHandler ()
		{
			if (cb_doStopUpdateLocation == null)
				cb_doStopUpdateLocation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopUpdateLocation);
			return cb_doStopUpdateLocation;
		}

		/// <summary>
		/// Callback for the no-argument doStopUpdateLocation; it only resolves the peer and
		/// forwards.
		/// </summary>
		static void n_DoStopUpdateLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStopUpdateLocation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doStopUpdateLocation()V.
		/// </summary>
		static IntPtr id_doStopUpdateLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doStopUpdateLocation' and count(parameter)=0]"
		[Register ("doStopUpdateLocation", "()V", "GetDoStopUpdateLocationHandler")]
		public virtual unsafe void DoStopUpdateLocation ()
		{
			if (id_doStopUpdateLocation == IntPtr.Zero)
				id_doStopUpdateLocation = JNIEnv.GetMethodID (class_ref, "doStopUpdateLocation", "()V");
			// No argument buffer is needed; subclasses resolve the ID on ThresholdClass on each
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doStopUpdateLocation);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doStopUpdateLocation", "()V"));
		}

		/// <summary>
		/// Connector delegate for doUnregisterReceiver.
		/// </summary>
		static Delegate cb_doUnregisterReceiver;
#pragma warning disable 0169
		static Delegate GetDoUnregisterReceiverHandler ()
		{
			if (cb_doUnregisterReceiver == null)
				cb_doUnregisterReceiver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoUnregisterReceiver);
			return cb_doUnregisterReceiver;
		}

		/// <summary>
		/// Forwards Java's doUnregisterReceiver call to the managed override.
		/// </summary>
		static void n_DoUnregisterReceiver (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoUnregisterReceiver ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of doUnregisterReceiver()V.
		/// </summary>
		static IntPtr id_doUnregisterReceiver;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='doUnregisterReceiver' and count(parameter)=0]"
		[Register ("doUnregisterReceiver", "()V", "GetDoUnregisterReceiverHandler")]
		public virtual unsafe void DoUnregisterReceiver ()
		{
			if (id_doUnregisterReceiver == IntPtr.Zero)
				id_doUnregisterReceiver = JNIEnv.GetMethodID (class_ref, "doUnregisterReceiver", "()V");
			// Virtual call for a plain instance, nonvirtual Java call for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doUnregisterReceiver);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doUnregisterReceiver", "()V"));
		}

		/// <summary>
		/// Connector delegate for onCancelTMoneyError, which takes a CLErrorResponse.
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
		/// Java-side entry that wraps the CLErrorResponse reference and forwards it.
		/// </summary>
		static void n_OnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelTMoneyError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onCancelTMoneyError(CLErrorResponse)V.
		/// </summary>
		static IntPtr id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onCancelTMoneyError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCancelTMoneyError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// The error peer's handle goes into the only slot.
			__args [0] = new JValue (errorResponse);
			// Subclass overrides that call the base method land in the nonvirtual branch and run
			// the Java CLPaymentHandler code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onCancelTMoneySuccess, which takes a CLTMoneyResponse.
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
		/// Wraps the receiver and the CLTMoneyResponse, then calls the possibly overridden method.
		/// </summary>
		static void n_OnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tMoneyResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_tMoneyResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelTMoneySuccess (tMoneyResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onCancelTMoneySuccess(CLTMoneyResponse)V.
		/// </summary>
		static IntPtr id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onCancelTMoneySuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[Register ("onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		public virtual unsafe void OnCancelTMoneySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse)
		{
			if (id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tMoneyResponse);
			// The usual dispatch split on GetType() versus ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onCashPaymentError.
		/// </summary>
		static Delegate cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry from Java with one CLErrorResponse reference.
		/// </summary>
		static void n_OnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCashPaymentError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onCashPaymentError(CLErrorResponse)V.
		/// </summary>
		static IntPtr id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onCashPaymentError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCashPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCashPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCashPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			// Exact class: virtual call. Managed subclass: nonvirtual call on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCashPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onCashPaymentSuccess, which takes a CLPaymentResponse.
		/// </summary>
		static Delegate cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Wraps the CLPaymentResponse reference and forwards it to the managed method.
		/// </summary>
		static void n_OnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCashPaymentSuccess (paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onCashPaymentSuccess(CLPaymentResponse)V.
		/// </summary>
		static IntPtr id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onCashPaymentSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onCashPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnCashPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onCashPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (paymentResponse);
			// Same dispatch rule; the response's handle is not released afterwards because its
			// peer owns it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCashPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onCheckTCashQRStatusError.
		/// </summary>
		static Delegate cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-side entry carrying one CLErrorResponse reference.
		/// </summary>
		static void n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTCashQRStatusError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onCheckTCashQRStatusError(CLErrorResponse)V.
		/// </summary>
		static IntPtr id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onCheckTCashQRStatusError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCheckTCashQRStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			// A virtual call for a plain instance, a nonvirtual call on ThresholdClass for a
			// subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onCheckTCashQRStatusSuccess, which takes a CLTCashQRResponse.
		/// </summary>
		static Delegate cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		static Delegate GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		/// <summary>
		/// The argument here is named tCashResponse, and it is wrapped as a CLTCashQRResponse.
		/// </summary>
		static void n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tCashResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse tCashResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_tCashResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTCashQRStatusSuccess (tCashResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onCheckTCashQRStatusSuccess(CLTCashQRResponse)V.
		/// </summary>
		static IntPtr id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onCheckTCashQRStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTCashQRResponse']]"
		[Register ("onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler")]
		public virtual unsafe void OnCheckTCashQRStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse tCashResponse)
		{
			if (id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tCashResponse);
			// Same dispatch choice as the other bound methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onCheckTMoneyStatusError.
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
		/// Wraps the CLErrorResponse reference and calls the possibly overridden method.
		/// </summary>
		static void n_OnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTMoneyStatusError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onCheckTMoneyStatusError(CLErrorResponse)V.
		/// </summary>
		static IntPtr id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onCheckTMoneyStatusError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCheckTMoneyStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			// Virtual or nonvirtual, chosen by whether the object is exactly CLPaymentHandler.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onCheckTMoneyStatusSuccess.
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
		/// Java-side entry with one CLTMoneyResponse reference.
		/// </summary>
		static void n_OnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tMoneyResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_tMoneyResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTMoneyStatusSuccess (tMoneyResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onCheckTMoneyStatusSuccess(CLTMoneyResponse)V.
		/// </summary>
		static IntPtr id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onCheckTMoneyStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[Register ("onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		public virtual unsafe void OnCheckTMoneyStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse)
		{
			if (id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tMoneyResponse);
			// Example: a managed subclass calling base.OnCheckTMoneyStatusSuccess(r) goes through
			// the nonvirtual branch to Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onGooglePlayServiceNotAvailable, which takes a java.lang.String.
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
		/// Receives a Java string reference as the message argument.
		/// </summary>
		static void n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The message text is read into a .NET string, and the Java reference stays with the
			// JNI frame.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnGooglePlayServiceNotAvailable (message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onGooglePlayServiceNotAvailable(String)V.
		/// </summary>
		static IntPtr id_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onGooglePlayServiceNotAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V", "GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler")]
		public virtual unsafe void OnGooglePlayServiceNotAvailable (string message)
		{
			if (id_onGooglePlayServiceNotAvailable_Ljava_lang_String_ == IntPtr.Zero)
				id_onGooglePlayServiceNotAvailable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V");
			// Creates a Java string local reference from message; this method owns it.
			IntPtr native_message = JNIEnv.NewString (message);
			// The finally releases native_message whether the call returns or throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onGooglePlayServiceNotAvailable_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the string's local reference after the call.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Connector delegate for onHandleNoNetwork.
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
		/// Forwards Java's onHandleNoNetwork to the managed peer; with no arguments, only the peer
		/// is resolved.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onHandleNoNetwork()V.
		/// </summary>
		static IntPtr id_onHandleNoNetwork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			// class_ref is redeclared with new, so the ID is looked up on CLPaymentHandler's Java
			// class. GetMethodID also finds a method inherited from the Java parent.
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
			// Being a protected override, this is reached from the base class's virtual calls too;
			// the runtime-type test still picks virtual or nonvirtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleNoNetwork);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
		}

		/// <summary>
		/// Connector delegate for onHandleSessionNotValid.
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
		/// Forwards Java's onHandleSessionNotValid to the managed override.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onHandleSessionNotValid()V.
		/// </summary>
		static IntPtr id_onHandleSessionNotValid;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// Resolved on this class's Java class, as with onHandleNoNetwork.
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
			// For subclasses, the nonvirtual call runs CLPaymentHandler's Java code, not any
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleSessionNotValid);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
		}

		/// <summary>
		/// Connector delegate for onLocationUpdate, which takes a LocationModel.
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
		/// Java-side entry that receives a LocationModel reference.
		/// </summary>
		static void n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationModel)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the LocationModel reference without taking ownership.
			global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel locationModel = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel> (native_locationModel, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationUpdate (locationModel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onLocationUpdate(LocationModel)V.
		/// </summary>
		static IntPtr id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onLocationUpdate' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.location.LocationModel']]"
		[Register ("onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", "GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler")]
		public virtual unsafe void OnLocationUpdate (global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel locationModel)
		{
			if (id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == IntPtr.Zero)
				id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNIEnv.GetMethodID (class_ref, "onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (locationModel);
			// The usual dispatch split with the LocationModel handle as the argument.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onPaymentError, which takes a CLErrorResponse and a String.
		/// </summary>
		static Delegate cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_Handler ()
		{
			// Action with four IntPtrs: environment, receiver, error reference and trxId
			// reference.
			if (cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ == null)
				cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_);
			return cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// The two arguments are converted differently: errorResponse becomes a CLErrorResponse
		/// peer, and trxId is copied into a .NET string.
		/// </summary>
		static void n_OnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse, IntPtr native_trxId)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			string trxId = JNIEnv.GetString (native_trxId, JniHandleOwnership.DoNotTransfer);
			__this.OnPaymentError (errorResponse, trxId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onPaymentError(CLErrorResponse, String)V.
		/// </summary>
		static IntPtr id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onPaymentError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse'] and parameter[2][@type='java.lang.String']]"
		[Register ("onPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V", "GetOnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_Handler")]
		public virtual unsafe void OnPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse, string trxId)
		{
			if (id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V");
			// Only trxId needs a new local reference; errorResponse already has a handle owned by
			// its peer.
			IntPtr native_trxId = JNIEnv.NewString (trxId);
			try {
				// Slot order follows the Java signature: CLErrorResponse first, then String.
				// Swapping the slots would pass Java objects of the wrong types.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (errorResponse);
				__args [1] = new JValue (native_trxId);
				// The same virtual or nonvirtual choice, with both slots passed.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases only the trxId string; errorResponse's handle is left to its peer.
				JNIEnv.DeleteLocalRef (native_trxId);
			}
		}

		/// <summary>
		/// Connector delegate for onPaymentSuccess, which takes a CLPaymentResponse.
		/// </summary>
		static Delegate cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Wraps the CLPaymentResponse reference and forwards it.
		/// </summary>
		static void n_OnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnPaymentSuccess (paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onPaymentSuccess(CLPaymentResponse)V.
		/// </summary>
		static IntPtr id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onPaymentSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (paymentResponse);
			// Dispatch as in every bound method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onPrinterError.
		/// </summary>
		static Delegate cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-side entry with one CLErrorResponse reference.
		/// </summary>
		static void n_OnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onPrinterError(CLErrorResponse)V.
		/// </summary>
		static IntPtr id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onPrinterError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onPrinterError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnPrinterError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrinterError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			// Virtual call for a plain instance, nonvirtual for a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrinterError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onPrinterSuccess, which takes a CLPrinterCompanion.
		/// </summary>
		static Delegate cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetOnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Receives a CLPrinterCompanion reference from Java.
		/// </summary>
		static void n_OnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the companion reference as a managed CLPrinterCompanion for the override.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterSuccess (printerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onPrinterSuccess(CLPrinterCompanion)V.
		/// </summary>
		static IntPtr id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onPrinterSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[Register ("onPrinterSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnPrinterSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			if (id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrinterSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (printerCompanion);
			// The usual dispatch choice with the companion handle as the argument.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrinterSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onPrintingError.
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
		/// Wraps the CLErrorResponse and calls the possibly overridden OnPrintingError.
		/// </summary>
		static void n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onPrintingError(CLErrorResponse)V.
		/// </summary>
		static IntPtr id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onPrintingError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			// Same runtime-type test as the other bound methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onPrintingSuccess, which takes a CLPrinterCompanion.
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
		/// Java-side entry that resolves the receiver and the companion.
		/// </summary>
		static void n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingSuccess (printerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onPrintingSuccess(CLPrinterCompanion)V.
		/// </summary>
		static IntPtr id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onPrintingSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			if (id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (printerCompanion);
			// A subclass's base call runs CLPaymentHandler's Java method without re-entering the
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onProvideSignatureRequest, which takes a CLPaymentResponse.
		/// </summary>
		static Delegate cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Wraps the CLPaymentResponse reference and forwards it.
		/// </summary>
		static void n_OnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnProvideSignatureRequest (paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onProvideSignatureRequest(CLPaymentResponse)V.
		/// </summary>
		static IntPtr id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onProvideSignatureRequest' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onProvideSignatureRequest", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnProvideSignatureRequest (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onProvideSignatureRequest", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (paymentResponse);
			// Virtual or nonvirtual, depending on whether the object is exactly CLPaymentHandler.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProvideSignatureRequest", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onReaderError.
		/// </summary>
		static Delegate cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-side entry with one CLErrorResponse reference.
		/// </summary>
		static void n_OnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onReaderError(CLErrorResponse)V.
		/// </summary>
		static IntPtr id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onReaderError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onReaderError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnReaderError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onReaderError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			// The usual dispatch split.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReaderError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onReaderSuccess, which takes a CLReaderCompanion.
		/// </summary>
		static Delegate cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		static Delegate GetOnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Receives a CLReaderCompanion reference from Java.
		/// </summary>
		static void n_OnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the reader companion reference for the managed override.
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderSuccess (readerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onReaderSuccess(CLReaderCompanion)V.
		/// </summary>
		static IntPtr id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onReaderSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion']]"
		[Register ("onReaderSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void OnReaderSuccess (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion)
		{
			if (id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "onReaderSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (readerCompanion);
			// Same dispatch rule with the reader companion's handle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReaderSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onTCashQRError.
		/// </summary>
		static Delegate cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the CLErrorResponse and forwards it.
		/// </summary>
		static void n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnTCashQRError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onTCashQRError(CLErrorResponse)V.
		/// </summary>
		static IntPtr id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onTCashQRError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnTCashQRError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			// Virtual call for a plain instance, nonvirtual call on ThresholdClass otherwise.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onTCashQRSuccess, which takes a CLTCashQRResponse.
		/// </summary>
		static Delegate cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		static Delegate GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		/// <summary>
		/// The argument here is named response and is wrapped as a CLTCashQRResponse.
		/// </summary>
		static void n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnTCashQRSuccess (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onTCashQRSuccess(CLTCashQRResponse)V.
		/// </summary>
		static IntPtr id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onTCashQRSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTCashQRResponse']]"
		[Register ("onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler")]
		public virtual unsafe void OnTCashQRSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse response)
		{
			if (id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);
			// The same dispatch choice as the other bound methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onTMoneyError.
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
		/// Java-side entry with one CLErrorResponse reference.
		/// </summary>
		static void n_OnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnTMoneyError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onTMoneyError(CLErrorResponse)V.
		/// </summary>
		static IntPtr id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onTMoneyError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnTMoneyError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			// Exact class: virtual call. Managed subclass: nonvirtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for onTMoneySuccess, which takes a CLTMoneyResponse.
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
		/// Wraps the CLTMoneyResponse and calls the possibly overridden OnTMoneySuccess.
		/// </summary>
		static void n_OnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tMoneyResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_tMoneyResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnTMoneySuccess (tMoneyResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onTMoneySuccess(CLTMoneyResponse)V, cached like every other method ID in
		/// this class.
		/// </summary>
		static IntPtr id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentHandler']/method[@name='onTMoneySuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[Register ("onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		public virtual unsafe void OnTMoneySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse tMoneyResponse)
		{
			if (id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tMoneyResponse);
			// Example: a subclass's base.OnTMoneySuccess(r) takes the nonvirtual branch and runs
			// CLPaymentHandler's Java onTMoneySuccess.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V"), __args);
		}

	}
}
#pragma warning restore 1591
