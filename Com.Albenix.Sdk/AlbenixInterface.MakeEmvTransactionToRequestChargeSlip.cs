/*
 * Exposes Java methods of the SDK interface class to C# through JNI, and lets C# subclasses
 * override them so that Java calls reach the C# code. Each public virtual method does the same
 * things in order. It looks up the Java method ID once and caches it. It turns strings and
 * dictionaries into local JNI references and packs its arguments into a stack array in descriptor
 * order. It then calls into Java and frees those local references in a finally block. For the
 * reverse path, each Get...Handler method builds and caches a delegate to an n_ method, which
 * rebuilds managed objects from raw handles and calls the virtual method.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	public partial class AlbenixInterface
	{
		/// <summary>
		/// The Java name and JNI descriptor must match the Java class exactly, since they are used
		/// to find the method; the trailing Z in the descriptor means the Java method returns a
		/// boolean. The third string names the connector method the runtime asks for a delegate
		/// when a C# subclass overrides this method.
		/// </summary>
		[Register("makeEmvTransaction", "(Landroid/content/Context;Lcom/albenix/sdk/NetworkTaskInterfaceListener;Lcom/albenix/sdk/GeoLocationInterfaceListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z", "GetMakeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_Handler")]
		public virtual unsafe bool MakeEmvTransaction (global::Android.Content.Context p0, global::Com.Albenix.Sdk.INetworkTaskInterfaceListener p1, global::Com.Albenix.Sdk.IGeoLocationInterfaceListener p2, string p3, string p4, string p5, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p6)
		{
			// The method ID is resolved against class_ref only on the first call and kept in the
			// static field, so later calls skip the lookup. The descriptor string must stay
			// identical to the one in the attribute above.
			if (id_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == IntPtr.Zero)
				id_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNIEnv.GetMethodID (class_ref, "makeEmvTransaction", "(Landroid/content/Context;Lcom/albenix/sdk/NetworkTaskInterfaceListener;Lcom/albenix/sdk/GeoLocationInterfaceListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z");
			// Each C# string becomes a Java string held by its own local reference, which this
			// method owns and must release. The three strings are created before the try, so the
			// finally releases them both on a normal return and when the Java call throws.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Seven slots match the seven descriptor parameters. Slots 3 to 5 carry the string
				// handles made above, and slots 0, 1, 2 and 6 wrap the existing handles of the
				// context and listener objects. The array lives on the stack and needs no freeing,
				// but it is only valid during this call.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				bool __rm;
				// A runtime type other than ThresholdType means this instance is a C# subclass.
				// Calling non-virtually on ThresholdClass runs the Java implementation itself; a
				// virtual call would dispatch back into the C# override and recurse. On this path
				// the method ID is looked up again on every call rather than cached.
				if (GetType () != ThresholdType)
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeEmvTransaction", "(Landroid/content/Context;Lcom/albenix/sdk/NetworkTaskInterfaceListener;Lcom/albenix/sdk/GeoLocationInterfaceListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z"), __args);
				else
					__rm = JNIEnv.CallBooleanMethod (Handle, id_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_, __args);
				// The boolean comes straight from the Java method, and the finally block still
				// runs before the caller receives it.
				return __rm;
			} finally {
				// Local references are a limited per-thread resource. Deleting all three here
				// keeps repeated calls on one thread from piling them up.
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on MakeRateInquiry when a C# subclass
		/// overrides it. The wrapper delegate is built on the first request and cached in the
		/// static field, so later requests return the same instance.
		/// </summary>
		static Delegate GetMakeRateInquiry_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_Handler ()
		{
			if (cb_makeRateInquiry_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == null)
				cb_makeRateInquiry_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_MakeRateInquiry_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_);
			return cb_makeRateInquiry_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. The first two pointers are the JNI environment
		/// and the Java object the call was made on, and the other four follow the makeRateInquiry
		/// descriptor order. This signature must match the six-IntPtr Action shape used when the
		/// delegate was created.
		/// </summary>
		static void n_MakeRateInquiry_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// DoNotTransfer is used because the handles belong to the Java caller for the length
			// of the call, so the managed wrappers must not take them over or delete them.
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.ITransactionInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ITransactionInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java HashMap handle is exposed as a string-to-string dictionary, so the override
			// receives the same parameter type as the public method.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVerifyServerInterfaceListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so the C# override runs. If that override
			// calls the base implementation, the base takes the non-virtual path into Java.
			__this.MakeRateInquiry (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		[Register("makeRateInquiry", "(Landroid/content/Context;Lcom/albenix/sdk/TransactionInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)V", "GetMakeRateInquiry_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_Handler")]
		public virtual unsafe void MakeRateInquiry (global::Android.Content.Context p0, global::Com.Albenix.Sdk.ITransactionInterfaceListener p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3)
		{
			if (id_makeRateInquiry_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == IntPtr.Zero)
				id_makeRateInquiry_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNIEnv.GetMethodID (class_ref, "makeRateInquiry", "(Landroid/content/Context;Lcom/albenix/sdk/TransactionInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)V");
			// The dictionary becomes a local Java map reference owned by this method. It is
			// created before the try so the finally can release it whether or not the Java call
			// throws.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				// Four slots in descriptor order: context, transaction listener, map, then verify
				// listener. Only slot 2 holds a reference made by this method.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// Same subclass check as in MakeEmvTransaction. The Java method returns void here,
				// so there is no result to carry back.
				if (GetType () != ThresholdType)
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeRateInquiry", "(Landroid/content/Context;Lcom/albenix/sdk/TransactionInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)V"), __args);
				else
					JNIEnv.CallVoidMethod (Handle, id_makeRateInquiry_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_, __args);
			} finally {
				// Releases the map reference made above. The context and listeners reuse existing
				// handles, so they need no release.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// The Func ends in bool because the makeSettlement descriptor returns Z, so the override's
		/// result must reach Java through this delegate. Its six IntPtr inputs are the environment,
		/// the Java object and four arguments.
		/// </summary>
		static Delegate GetMakeSettlement_Landroid_content_Context_Lcom_albenix_sdk_SettlementInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_Handler ()
		{
			if (cb_makeSettlement_Landroid_content_Context_Lcom_albenix_sdk_SettlementInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ == null)
				cb_makeSettlement_Landroid_content_Context_Lcom_albenix_sdk_SettlementInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_MakeSettlement_Landroid_content_Context_Lcom_albenix_sdk_SettlementInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_);
			return cb_makeSettlement_Landroid_content_Context_Lcom_albenix_sdk_SettlementInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		}

		/// <summary>
		/// The argument order differs from makeRateInquiry: the verify listener comes before the
		/// map in this descriptor. So native_p2 is a listener here and native_p3 is the map.
		/// </summary>
		static bool n_MakeSettlement_Landroid_content_Context_Lcom_albenix_sdk_SettlementInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.ISettlementInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISettlementInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p2 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVerifyServerInterfaceListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The map is the last argument here, so it is read from native_p3 rather than
			// native_p2.
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			// The override's boolean is passed back to the Java caller unchanged.
			bool __ret = __this.MakeSettlement (p0, p1, p2, p3);
			return __ret;
		}
		#pragma warning restore 0169

		[Register("makeSettlement", "(Landroid/content/Context;Lcom/albenix/sdk/SettlementInterfaceListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z", "GetMakeSettlement_Landroid_content_Context_Lcom_albenix_sdk_SettlementInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_Handler")]
		public virtual unsafe bool MakeSettlement (global::Android.Content.Context p0, global::Com.Albenix.Sdk.ISettlementInterfaceListener p1, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p2, global::System.Collections.Generic.IDictionary<string, string> p3)
		{
			if (id_makeSettlement_Landroid_content_Context_Lcom_albenix_sdk_SettlementInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ == IntPtr.Zero)
				id_makeSettlement_Landroid_content_Context_Lcom_albenix_sdk_SettlementInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "makeSettlement", "(Landroid/content/Context;Lcom/albenix/sdk/SettlementInterfaceListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z");
			// The map is the fourth parameter of this method, and its local reference is released
			// in the finally below.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			try {
				// Slots follow the descriptor: context, settlement listener, verify listener, map.
				// Swapping slots 2 and 3 would hand Java a map where it expects a listener.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				bool __rm;
				// Same managed-subclass check as above. Only the non-virtual branch looks up its
				// method ID on each call.
				if (GetType () != ThresholdType)
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeSettlement", "(Landroid/content/Context;Lcom/albenix/sdk/SettlementInterfaceListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z"), __args);
				else
					__rm = JNIEnv.CallBooleanMethod (Handle, id_makeSettlement_Landroid_content_Context_Lcom_albenix_sdk_SettlementInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_, __args);
				return __rm;
			} finally {
				// Releases the single local reference this method created.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Seven IntPtr inputs: the environment, the Java object and five arguments, with bool for
		/// the Z return of makeTransaction.
		/// </summary>
		static Delegate GetMakeTransaction_Landroid_app_Activity_Lcom_albenix_sdk_TransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_Handler ()
		{
			if (cb_makeTransaction_Landroid_app_Activity_Lcom_albenix_sdk_TransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ == null)
				cb_makeTransaction_Landroid_app_Activity_Lcom_albenix_sdk_TransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_MakeTransaction_Landroid_app_Activity_Lcom_albenix_sdk_TransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_);
			return cb_makeTransaction_Landroid_app_Activity_Lcom_albenix_sdk_TransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		}

		/// <summary>
		/// The five argument pointers follow the makeTransaction descriptor: activity, transaction
		/// listener, geolocation listener, verify listener, map.
		/// </summary>
		static bool n_MakeTransaction_Landroid_app_Activity_Lcom_albenix_sdk_TransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first argument is an Activity rather than a general Context, so GetObject asks
			// for that narrower type.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.ITransactionInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ITransactionInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IGeoLocationInterfaceListener p2 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IGeoLocationInterfaceListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVerifyServerInterfaceListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The map is the last argument, at native_p4.
			global::System.Collections.Generic.IDictionary<string, string> p4 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a C# override runs, and returns its result to Java.
			bool __ret = __this.MakeTransaction (p0, p1, p2, p3, p4);
			return __ret;
		}
		#pragma warning restore 0169

		[Register("makeTransaction", "(Landroid/app/Activity;Lcom/albenix/sdk/TransactionInterfaceListener;Lcom/albenix/sdk/GeoLocationInterfaceListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z", "GetMakeTransaction_Landroid_app_Activity_Lcom_albenix_sdk_TransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_Handler")]
		public virtual unsafe bool MakeTransaction (global::Android.App.Activity p0, global::Com.Albenix.Sdk.ITransactionInterfaceListener p1, global::Com.Albenix.Sdk.IGeoLocationInterfaceListener p2, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3, global::System.Collections.Generic.IDictionary<string, string> p4)
		{
			if (id_makeTransaction_Landroid_app_Activity_Lcom_albenix_sdk_TransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ == IntPtr.Zero)
				id_makeTransaction_Landroid_app_Activity_Lcom_albenix_sdk_TransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "makeTransaction", "(Landroid/app/Activity;Lcom/albenix/sdk/TransactionInterfaceListener;Lcom/albenix/sdk/GeoLocationInterfaceListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z");
			// The map is the only argument turned into a new local reference, so it is the only
			// one released in the finally.
			IntPtr native_p4 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p4);
			try {
				// Five slots in descriptor order, with the map at index 4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				bool __rm;
				// A managed subclass goes non-virtually to ThresholdClass so that it does not
				// re-enter its own override.
				if (GetType () != ThresholdType)
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeTransaction", "(Landroid/app/Activity;Lcom/albenix/sdk/TransactionInterfaceListener;Lcom/albenix/sdk/GeoLocationInterfaceListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z"), __args);
				else
					__rm = JNIEnv.CallBooleanMethod (Handle, id_makeTransaction_Landroid_app_Activity_Lcom_albenix_sdk_TransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Three IntPtr inputs: the environment, the Java object and the receipt. print returns
		/// void, so an Action is used.
		/// </summary>
		static Delegate GetPrint_Lcom_albenix_sdk_print_TransactionReceipt_Handler ()
		{
			if (cb_print_Lcom_albenix_sdk_print_TransactionReceipt_ == null)
				cb_print_Lcom_albenix_sdk_print_TransactionReceipt_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Print_Lcom_albenix_sdk_print_TransactionReceipt_);
			return cb_print_Lcom_albenix_sdk_print_TransactionReceipt_;
		}

		/// <summary>
		/// Rebuilds the receipt wrapper from its handle and passes it to the virtual Print method.
		/// </summary>
		static void n_Print_Lcom_albenix_sdk_print_TransactionReceipt_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The receipt handle belongs to the Java caller, so DoNotTransfer leaves its lifetime
			// there.
			global::Com.Albenix.Sdk.Print.TransactionReceipt p0 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.TransactionReceipt> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Print (p0);
		}
		#pragma warning restore 0169

		[Register("print", "(Lcom/albenix/sdk/print/TransactionReceipt;)V", "GetPrint_Lcom_albenix_sdk_print_TransactionReceipt_Handler")]
		public virtual unsafe void Print (global::Com.Albenix.Sdk.Print.TransactionReceipt p0)
		{
			// With no string or map argument there is no local reference to free. Unlike the other
			// calls, this one needs no try/finally.
			if (id_print_Lcom_albenix_sdk_print_TransactionReceipt_ == IntPtr.Zero)
				id_print_Lcom_albenix_sdk_print_TransactionReceipt_ = JNIEnv.GetMethodID (class_ref, "print", "(Lcom/albenix/sdk/print/TransactionReceipt;)V");
			// A single slot holds the receipt's existing handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same subclass check, so a C# override of Print that calls the base still reaches the
			// Java implementation rather than itself.
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "print", "(Lcom/albenix/sdk/print/TransactionReceipt;)V"), __args);
			else
				JNIEnv.CallVoidMethod (Handle, id_print_Lcom_albenix_sdk_print_TransactionReceipt_, __args);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Six IntPtr inputs plus a bool result, matching the requestChargeSlip descriptor, which
		/// returns Z.
		/// </summary>
		static Delegate GetRequestChargeSlip_Landroid_content_Context_Lcom_albenix_sdk_ChargeSlipInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_Handler ()
		{
			if (cb_requestChargeSlip_Landroid_content_Context_Lcom_albenix_sdk_ChargeSlipInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == null)
				cb_requestChargeSlip_Landroid_content_Context_Lcom_albenix_sdk_ChargeSlipInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RequestChargeSlip_Landroid_content_Context_Lcom_albenix_sdk_ChargeSlipInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_);
			return cb_requestChargeSlip_Landroid_content_Context_Lcom_albenix_sdk_ChargeSlipInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		}

		/// <summary>
		/// The argument order is context, charge slip listener, map, verify listener, the same
		/// layout as makeRateInquiry but with a different listener type.
		/// </summary>
		static bool n_RequestChargeSlip_Landroid_content_Context_Lcom_albenix_sdk_ChargeSlipInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IChargeSlipInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IChargeSlipInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The map sits at native_p2 here, unlike makeSettlement, where it comes last.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVerifyServerInterfaceListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The override's boolean goes back to the Java caller.
			bool __ret = __this.RequestChargeSlip (p0, p1, p2, p3);
			return __ret;
		}
		#pragma warning restore 0169

		[Register("requestChargeSlip", "(Landroid/content/Context;Lcom/albenix/sdk/ChargeSlipInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z", "GetRequestChargeSlip_Landroid_content_Context_Lcom_albenix_sdk_ChargeSlipInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_Handler")]
		public virtual unsafe bool RequestChargeSlip (global::Android.Content.Context p0, global::Com.Albenix.Sdk.IChargeSlipInterfaceListener p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3)
		{
			if (id_requestChargeSlip_Landroid_content_Context_Lcom_albenix_sdk_ChargeSlipInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == IntPtr.Zero)
				id_requestChargeSlip_Landroid_content_Context_Lcom_albenix_sdk_ChargeSlipInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNIEnv.GetMethodID (class_ref, "requestChargeSlip", "(Landroid/content/Context;Lcom/albenix/sdk/ChargeSlipInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z");
			// The local map reference is created before the try and released in the finally.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				// Four slots: context, charge slip listener, map at index 2, verify listener.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				bool __rm;
				// Non-virtual call on ThresholdClass for managed subclasses, virtual call through
				// the cached ID otherwise.
				if (GetType () != ThresholdType)
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestChargeSlip", "(Landroid/content/Context;Lcom/albenix/sdk/ChargeSlipInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z"), __args);
				else
					__rm = JNIEnv.CallBooleanMethod (Handle, id_requestChargeSlip_Landroid_content_Context_Lcom_albenix_sdk_ChargeSlipInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Five IntPtr inputs: the environment, the Java object, the context, the listener and the
		/// map. An Action is used because the Java method returns void.
		/// </summary>
		static Delegate GetResendUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_Handler ()
		{
			if (cb_resendUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ == null)
				cb_resendUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ResendUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_);
			return cb_resendUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Converts the three argument handles in descriptor order: context, listener, map.
		/// </summary>
		static void n_ResendUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IAlbenixInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IAlbenixInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The map is exposed as a string-to-string dictionary, without taking ownership of the
			// Java handle.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual ResendUserPin on the managed instance, so a C# override
			// runs.
			__this.ResendUserPin (p0, p1, p2);
		}
		#pragma warning restore 0169
	}
}
