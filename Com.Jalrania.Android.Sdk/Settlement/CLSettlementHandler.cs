/*
 * Lets .NET code create and drive a Java settlement handler object through JNI. The constructor
 * builds the Java peer from a context and a settlement service. Each method looks up its Java
 * method ID once, caches it in a static field, and then calls into Java. Calls from Java come back
 * through the static n_ methods, which the Get…Handler methods hand out as delegates. These map
 * the raw handles back to the managed wrapper and call the virtual method, so a managed subclass
 * override runs. ThresholdType and ThresholdClass decide whether an outgoing call is dispatched
 * virtually or pinned to this Java class.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Settlement;

namespace Com.Jalrania.Android.Sdk.Settlement
{
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/settlement/CLSettlementHandler", DoNotGenerateAcw=true)]
	public class CLSettlementHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandlerCallback, global::Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandler {
		/// <summary>
		/// JNI class handle that JNIEnv.FindClass fills in on the first read of class_ref and
		/// reuses afterwards; it is shared by every instance and by the static callbacks.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/settlement/CLSettlementHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class that receives non-virtual calls when a managed subclass invokes a
		/// base implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLSettlementHandler); }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer mode tells the wrapper whether it takes over
		/// the passed reference.
		/// </summary>
		protected CLSettlementHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_settlement_ICLSettlementService_;
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/settlement/ICLSettlementService;)V", "")]
		public unsafe CLSettlementHandler (global::Android.Content.Context? context, global::Com.Jalrania.Android.Sdk.Settlement.ICLSettlementService? settlementService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this wrapper is only
			// being attached to it, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (settlementService);
			// For a managed subclass, the Java object must be of the subclass's own Java type, so
			// it is created by managed type and signature rather than with this class's cached
			// constructor ID.
			if (GetType () != typeof (CLSettlementHandler)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/settlement/ICLSettlementService;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/settlement/ICLSettlementService;)V", __args);
				return;
			}

			// The constructor ID is looked up only on the first construction and reused by all
			// later ones.
			if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_settlement_ICLSettlementService_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_settlement_ICLSettlementService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/settlement/ICLSettlementService;)V");
			// StartCreateInstance returns a local reference and FinishCreateInstance runs the Java
			// constructor with both arguments; TransferLocalRef lets this wrapper take over that
			// reference.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_settlement_ICLSettlementService_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_settlement_ICLSettlementService_, __args);
		}

		static IntPtr id_doSettlement_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("doSettlement", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDoSettlement_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DoSettlement (string? userName, string? password)
		{
			if (id_doSettlement_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_doSettlement_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doSettlement", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings are copied into new Java strings, which are JNI local references that
			// this method must release itself.
			IntPtr native_userName = JNIEnv.NewString (userName);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_userName);
				__args [1] = new JValue (native_password);
				// When the runtime type is exactly this class, a normal virtual call lets Java
				// choose the implementation. When a managed subclass calls base.DoSettlement, a
				// non-virtual call on ThresholdClass reaches this Java class's code instead of
				// looping back into the managed override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doSettlement_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doSettlement", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Releasing the strings in finally frees both local references even if the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_userName);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate so that every request from Java returns the same instance and keeps
		/// it alive for the life of the type.
		/// </summary>
		static Delegate? cb_doSettlement_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169
		/// <summary>
		/// The Register attribute on DoSettlement names this method; it supplies the delegate that
		/// Java's doSettlement is bound to when a managed type overrides it.
		/// </summary>
		static Delegate GetDoSettlement_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doSettlement_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doSettlement_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoSettlement_Ljava_lang_String_Ljava_lang_String_);
			return cb_doSettlement_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls doSettlement on an object with a managed peer. It finds the
		/// existing wrapper without taking ownership of the handle, copies both Java strings into
		/// .NET strings, and calls the virtual DoSettlement.
		/// </summary>
		static void n_DoSettlement_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userName, IntPtr native_password)
		{
			global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var userName = JNIEnv.GetString (native_userName, JniHandleOwnership.DoNotTransfer);
			var password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			__this.DoSettlement (userName, password);
		}

		static IntPtr id_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_;
		[global::Android.Runtime.Register ("onGetSettlementResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_Handler")]
		public virtual unsafe void OnGetSettlementResponse (global::Com.Jalrania.Android.Sdk.CLResponse? response)
		{
			// This method ID is cached like the others and is used only on the exact-type path
			// below.
			if (id_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onGetSettlementResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// The response wrapper's own handle is passed as is, so no local reference is created
			// here and none needs deleting.
			__args [0] = new JValue (response);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGetSettlementResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate? cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning restore 0169
		static Delegate GetOnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Maps the Java response handle to a managed CLResponse wrapper without taking ownership;
		/// a null handle gives a null response.
		/// </summary>
		static void n_OnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalrania.Android.Sdk.CLResponse? response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSettlementResponse (response);
		}

		static IntPtr id_onHandleNoNetwork;
		[global::Android.Runtime.Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			// Overrides the base handler's hook with the same dispatch rule as DoSettlement, but
			// takes no arguments.
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleNoNetwork);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
		}

#pragma warning disable 0169
		static Delegate? cb_onHandleNoNetwork;
#pragma warning restore 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Java entry point for onHandleNoNetwork; it resolves the managed wrapper and calls the
		/// protected override.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHandleNoNetwork ();
		}

		static IntPtr id_onHandleSessionNotValid;
		[global::Android.Runtime.Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// This follows the same pattern as OnHandleNoNetwork, keyed on the
			// onHandleSessionNotValid method.
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleSessionNotValid);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
		}

#pragma warning disable 0169
		static Delegate? cb_onHandleSessionNotValid;
#pragma warning restore 0169
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Java entry point for onHandleSessionNotValid; it resolves the wrapper and calls the
		/// managed override.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHandleSessionNotValid ();
		}
	}
}
