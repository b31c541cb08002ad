/*
 * Bridges one set of Java listener callbacks on the CLBB device listener to managed code, in both
 * directions. Each callback has three parts. The Register attribute names the Java method, its JNI
 * signature and a connector. The connector lazily builds and caches a delegate. The static n_
 * entry point turns the raw JNI handles into managed values and calls the public virtual method.
 * That virtual method is the other direction: a managed override can call it as base, and it
 * forwards the arguments to the Java implementation. Method IDs and delegates are cached in static
 * fields and filled on first use.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Companion.Reader;

namespace Com.Jalrania.Android.Sdk.Companion.Hybrid
{
	partial class CLBBReaderHandler
	{


		public partial class CLBBDeviceListener 
		{

			/// <summary>
			/// Register ties this virtual method to the Java method onReturnControlLEDResult with a
			/// boolean and a String argument and a void return, and names the connector that
			/// supplies the native callback delegate.
			/// </summary>
			[Register ("onReturnControlLEDResult", "(ZLjava/lang/String;)V", "GetOnReturnControlLEDResult_ZLjava_lang_String_Handler")]
			public unsafe virtual void OnReturnControlLEDResult (bool b, string s)
			{
				// The method ID is looked up once against class_ref and kept in a static field, so
				// later calls skip the reflection-style lookup; IntPtr.Zero marks the
				// not-yet-resolved state.
				if (id_onReturnControlLEDResult_ZLjava_lang_String_ == IntPtr.Zero)
					id_onReturnControlLEDResult_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReturnControlLEDResult", "(ZLjava/lang/String;)V");
				// NewString creates a JNI local reference holding a Java copy of s; it stays valid
				// only until deleted or until the current native frame returns.
				IntPtr native_s = JNIEnv.NewString (s);
				try {
					// The argument block lives on the stack with one JValue per Java parameter, in
					// the order of the JNI signature, so no heap allocation or pinning is needed
					// for the call.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (b);
					__args [1] = new JValue (native_s);
					// When the runtime type is exactly ThresholdType, a normal virtual Java call
					// is made with the cached ID. For any managed subclass, a virtual call would
					// find the subclass's Java-side override, which routes back into this managed
					// method and loops. The nonvirtual call on ThresholdClass runs the Java
					// implementation directly, and its method ID is looked up on every such call
					// rather than cached.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onReturnControlLEDResult_ZLjava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnControlLEDResult", "(ZLjava/lang/String;)V"), __args);
				} finally {
					// The local reference from NewString is freed in finally so it is released
					// even when the Java call throws; without this, repeated callbacks could fill
					// the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_s);
				}
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector named in the Register attribute on OnReturnDeviceInfo; the runtime calls
			/// it to get the delegate it binds as the native implementation of onReturnDeviceInfo.
			/// </summary>
			static Delegate GetOnReturnDeviceInfo_Ljava_util_Hashtable_Handler ()
			{
				// The delegate is built once and cached in a static field. Keeping it referenced
				// stops it from being collected while native code still holds the function
				// pointer. CreateDelegate wraps the entry point so exceptions are handled at the
				// boundary rather than unwinding through native frames.
				if (cb_onReturnDeviceInfo_Ljava_util_Hashtable_ == null)
					cb_onReturnDeviceInfo_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReturnDeviceInfo_Ljava_util_Hashtable_);
				return cb_onReturnDeviceInfo_Ljava_util_Hashtable_;
			}

			/// <summary>
			/// Native entry point invoked by Java: jnienv is the calling thread's JNI environment,
			/// native__this the Java listener instance and native_deviceInfoData the Java Hashtable
			/// argument.
			/// </summary>
			static void n_OnReturnDeviceInfo_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceInfoData)
			{
				// GetObject finds or creates the managed peer for the Java instance. DoNotTransfer
				// leaves ownership of the incoming reference with the JVM, which frees it when the
				// callback returns.
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Hashtable handle is wrapped the same way, without taking ownership, so the
				// managed wrapper must not be relied on to keep the Java object alive after this
				// callback.
				global::Java.Util.Hashtable deviceInfoData = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_deviceInfoData, JniHandleOwnership.DoNotTransfer);
				// Dispatch is virtual, so a managed subclass override of OnReturnDeviceInfo
				// receives the call; the base implementation forwards it back to Java.
				__this.OnReturnDeviceInfo (deviceInfoData);
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps OnReturnDeviceInfo to the Java onReturnDeviceInfo(Hashtable) signature and to
			/// the connector defined above.
			/// </summary>
			[Register ("onReturnDeviceInfo", "(Ljava/util/Hashtable;)V", "GetOnReturnDeviceInfo_Ljava_util_Hashtable_Handler")]
			public unsafe virtual void OnReturnDeviceInfo (global::Java.Util.Hashtable deviceInfoData)
			{
				// Same lazy, cached method ID lookup as the other callbacks, keyed to this
				// method's own static field.
				if (id_onReturnDeviceInfo_Ljava_util_Hashtable_ == IntPtr.Zero)
					id_onReturnDeviceInfo_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "onReturnDeviceInfo", "(Ljava/util/Hashtable;)V");
				// The Hashtable is already a Java object with its own handle, so JValue carries
				// that handle directly and no local reference is created or freed, unlike the
				// String callbacks.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (deviceInfoData);
				// Exact-type check picks a virtual call or a nonvirtual call on ThresholdClass, to
				// avoid re-entering a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReturnDeviceInfo_Ljava_util_Hashtable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnDeviceInfo", "(Ljava/util/Hashtable;)V"), __args);
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector for onReturnDisableAccountSelectionResult, whose only Java argument is a
			/// boolean.
			/// </summary>
			static Delegate GetOnReturnDisableAccountSelectionResult_ZHandler ()
			{
				// The delegate type lists the two JNI handles followed by the boolean, matching
				// the entry point's parameters one for one.
				if (cb_onReturnDisableAccountSelectionResult_Z == null)
					cb_onReturnDisableAccountSelectionResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnReturnDisableAccountSelectionResult_Z);
				return cb_onReturnDisableAccountSelectionResult_Z;
			}

			/// <summary>
			/// Boolean arrives already marshalled, so only the instance handle needs converting.
			/// </summary>
			static void n_OnReturnDisableAccountSelectionResult_Z (IntPtr jnienv, IntPtr native__this, bool b)
			{
				// Resolve the managed peer without taking ownership of the JVM's reference.
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnDisableAccountSelectionResult (b);
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps the managed method to Java onReturnDisableAccountSelectionResult(Z)V.
			/// </summary>
			[Register ("onReturnDisableAccountSelectionResult", "(Z)V", "GetOnReturnDisableAccountSelectionResult_ZHandler")]
			public unsafe virtual void OnReturnDisableAccountSelectionResult (bool b)
			{
				// First call resolves and caches the ID; later calls reuse it.
				if (id_onReturnDisableAccountSelectionResult_Z == IntPtr.Zero)
					id_onReturnDisableAccountSelectionResult_Z = JNIEnv.GetMethodID (class_ref, "onReturnDisableAccountSelectionResult", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (b);
				// Subclass instances take the nonvirtual path so a managed override calling base
				// reaches Java instead of itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReturnDisableAccountSelectionResult_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnDisableAccountSelectionResult", "(Z)V"), __args);
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector for onReturnDisableInputAmountResult; its shape matches the
			/// account-selection callbacks.
			/// </summary>
			static Delegate GetOnReturnDisableInputAmountResult_ZHandler ()
			{
				if (cb_onReturnDisableInputAmountResult_Z == null)
					cb_onReturnDisableInputAmountResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnReturnDisableInputAmountResult_Z);
				return cb_onReturnDisableInputAmountResult_Z;
			}

			/// <summary>
			/// Converts the instance handle and forwards the boolean to the overridable managed
			/// method.
			/// </summary>
			static void n_OnReturnDisableInputAmountResult_Z (IntPtr jnienv, IntPtr native__this, bool b)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnDisableInputAmountResult (b);
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to Java onReturnDisableInputAmountResult(Z)V.
			/// </summary>
			[Register ("onReturnDisableInputAmountResult", "(Z)V", "GetOnReturnDisableInputAmountResult_ZHandler")]
			public unsafe virtual void OnReturnDisableInputAmountResult (bool b)
			{
				// Lazily cached method ID for this callback only.
				if (id_onReturnDisableInputAmountResult_Z == IntPtr.Zero)
					id_onReturnDisableInputAmountResult_Z = JNIEnv.GetMethodID (class_ref, "onReturnDisableInputAmountResult", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (b);
				// Same exact-type dispatch rule as every other forwarding method here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReturnDisableInputAmountResult_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnDisableInputAmountResult", "(Z)V"), __args);
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector for onReturnEmvCardDataResult, carrying a boolean and a String.
			/// </summary>
			static Delegate GetOnReturnEmvCardDataResult_ZLjava_lang_String_Handler ()
			{
				if (cb_onReturnEmvCardDataResult_ZLjava_lang_String_ == null)
					cb_onReturnEmvCardDataResult_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnReturnEmvCardDataResult_ZLjava_lang_String_);
				return cb_onReturnEmvCardDataResult_ZLjava_lang_String_;
			}

			/// <summary>
			/// The String arrives as a JNI handle and must be converted before the managed method
			/// can use it.
			/// </summary>
			static void n_OnReturnEmvCardDataResult_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_s)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString copies the Java characters into a new managed string; with
				// DoNotTransfer the JVM keeps and frees its own reference.
				string s = JNIEnv.GetString (native_s, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnEmvCardDataResult (b, s);
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to Java onReturnEmvCardDataResult(ZLjava/lang/String;)V.
			/// </summary>
			[Register ("onReturnEmvCardDataResult", "(ZLjava/lang/String;)V", "GetOnReturnEmvCardDataResult_ZLjava_lang_String_Handler")]
			public unsafe virtual void OnReturnEmvCardDataResult (bool b, string s)
			{
				if (id_onReturnEmvCardDataResult_ZLjava_lang_String_ == IntPtr.Zero)
					id_onReturnEmvCardDataResult_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReturnEmvCardDataResult", "(ZLjava/lang/String;)V");
				// A Java string is created from s for the outgoing call and freed in the finally
				// below.
				IntPtr native_s = JNIEnv.NewString (s);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (b);
					__args [1] = new JValue (native_s);
					// Arguments are in signature order: the boolean first, then the string handle.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onReturnEmvCardDataResult_ZLjava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnEmvCardDataResult", "(ZLjava/lang/String;)V"), __args);
				} finally {
					// Release the local reference on every exit path, including exceptions from
					// the Java call.
					JNIEnv.DeleteLocalRef (native_s);
				}
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector for onReturnEmvCardNumber; same boolean-plus-String shape as the card data
			/// callback.
			/// </summary>
			static Delegate GetOnReturnEmvCardNumber_ZLjava_lang_String_Handler ()
			{
				if (cb_onReturnEmvCardNumber_ZLjava_lang_String_ == null)
					cb_onReturnEmvCardNumber_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnReturnEmvCardNumber_ZLjava_lang_String_);
				return cb_onReturnEmvCardNumber_ZLjava_lang_String_;
			}

			/// <summary>
			/// Converts the instance and string handles, then calls the managed virtual method.
			/// </summary>
			static void n_OnReturnEmvCardNumber_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_s)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string s = JNIEnv.GetString (native_s, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnEmvCardNumber (b, s);
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to Java onReturnEmvCardNumber(ZLjava/lang/String;)V.
			/// </summary>
			[Register ("onReturnEmvCardNumber", "(ZLjava/lang/String;)V", "GetOnReturnEmvCardNumber_ZLjava_lang_String_Handler")]
			public unsafe virtual void OnReturnEmvCardNumber (bool b, string s)
			{
				if (id_onReturnEmvCardNumber_ZLjava_lang_String_ == IntPtr.Zero)
					id_onReturnEmvCardNumber_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReturnEmvCardNumber", "(ZLjava/lang/String;)V");
				// Outgoing string becomes a local reference that must be deleted after the call.
				IntPtr native_s = JNIEnv.NewString (s);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (b);
					__args [1] = new JValue (native_s);
					// Dispatch choice guards against a managed override calling back into itself
					// through Java.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onReturnEmvCardNumber_ZLjava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnEmvCardNumber", "(ZLjava/lang/String;)V"), __args);
				} finally {
					// Freed in finally so a throwing call does not leak the reference.
					JNIEnv.DeleteLocalRef (native_s);
				}
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector for onReturnEmvReport, whose only argument is a String.
			/// </summary>
			static Delegate GetOnReturnEmvReport_Ljava_lang_String_Handler ()
			{
				if (cb_onReturnEmvReport_Ljava_lang_String_ == null)
					cb_onReturnEmvReport_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReturnEmvReport_Ljava_lang_String_);
				return cb_onReturnEmvReport_Ljava_lang_String_;
			}

			/// <summary>
			/// No boolean here: the delegate carries the two JNI handles plus the string handle.
			/// </summary>
			static void n_OnReturnEmvReport_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copy the Java string into managed memory before the JVM frees its reference.
				string s = JNIEnv.GetString (native_s, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnEmvReport (s);
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to Java onReturnEmvReport(Ljava/lang/String;)V.
			/// </summary>
			[Register ("onReturnEmvReport", "(Ljava/lang/String;)V", "GetOnReturnEmvReport_Ljava_lang_String_Handler")]
			public unsafe virtual void OnReturnEmvReport (string s)
			{
				if (id_onReturnEmvReport_Ljava_lang_String_ == IntPtr.Zero)
					id_onReturnEmvReport_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReturnEmvReport", "(Ljava/lang/String;)V");
				// One local reference for the single string argument.
				IntPtr native_s = JNIEnv.NewString (s);
				try {
					// Single-slot argument block, since the signature has one parameter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_s);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onReturnEmvReport_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnEmvReport", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Delete the string reference whether or not the Java call succeeded.
					JNIEnv.DeleteLocalRef (native_s);
				}
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector for onReturnEmvReportList, which passes a Java Hashtable.
			/// </summary>
			static Delegate GetOnReturnEmvReportList_Ljava_util_Hashtable_Handler ()
			{
				if (cb_onReturnEmvReportList_Ljava_util_Hashtable_ == null)
					cb_onReturnEmvReportList_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReturnEmvReportList_Ljava_util_Hashtable_);
				return cb_onReturnEmvReportList_Ljava_util_Hashtable_;
			}

			/// <summary>
			/// Wraps the instance and the Hashtable handle and forwards them to the managed method.
			/// </summary>
			static void n_OnReturnEmvReportList_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hashtable)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Hashtable hashtable = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_hashtable, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnEmvReportList (hashtable);
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to Java onReturnEmvReportList(Ljava/util/Hashtable;)V.
			/// </summary>
			[Register ("onReturnEmvReportList", "(Ljava/util/Hashtable;)V", "GetOnReturnEmvReportList_Ljava_util_Hashtable_Handler")]
			public unsafe virtual void OnReturnEmvReportList (global::Java.Util.Hashtable hashtable)
			{
				if (id_onReturnEmvReportList_Ljava_util_Hashtable_ == IntPtr.Zero)
					id_onReturnEmvReportList_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "onReturnEmvReportList", "(Ljava/util/Hashtable;)V");
				// The Hashtable handle is passed as is; no temporary reference is created, so no
				// finally block is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (hashtable);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReturnEmvReportList_Ljava_util_Hashtable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnEmvReportList", "(Ljava/util/Hashtable;)V"), __args);
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector for onReturnEnableAccountSelectionResult, the counterpart of the disable
			/// callback, with the same boolean shape.
			/// </summary>
			static Delegate GetOnReturnEnableAccountSelectionResult_ZHandler ()
			{
				if (cb_onReturnEnableAccountSelectionResult_Z == null)
					cb_onReturnEnableAccountSelectionResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnReturnEnableAccountSelectionResult_Z);
				return cb_onReturnEnableAccountSelectionResult_Z;
			}

			/// <summary>
			/// Resolves the peer and forwards the boolean unchanged.
			/// </summary>
			static void n_OnReturnEnableAccountSelectionResult_Z (IntPtr jnienv, IntPtr native__this, bool b)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnEnableAccountSelectionResult (b);
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to Java onReturnEnableAccountSelectionResult(Z)V.
			/// </summary>
			[Register ("onReturnEnableAccountSelectionResult", "(Z)V", "GetOnReturnEnableAccountSelectionResult_ZHandler")]
			public unsafe virtual void OnReturnEnableAccountSelectionResult (bool b)
			{
				if (id_onReturnEnableAccountSelectionResult_Z == IntPtr.Zero)
					id_onReturnEnableAccountSelectionResult_Z = JNIEnv.GetMethodID (class_ref, "onReturnEnableAccountSelectionResult", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (b);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReturnEnableAccountSelectionResult_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnEnableAccountSelectionResult", "(Z)V"), __args);
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector for onReturnEnableInputAmountResult with a single boolean.
			/// </summary>
			static Delegate GetOnReturnEnableInputAmountResult_ZHandler ()
			{
				if (cb_onReturnEnableInputAmountResult_Z == null)
					cb_onReturnEnableInputAmountResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnReturnEnableInputAmountResult_Z);
				return cb_onReturnEnableInputAmountResult_Z;
			}

			static void n_OnReturnEnableInputAmountResult_Z (IntPtr jnienv, IntPtr native__this, bool b)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnEnableInputAmountResult (b);
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to Java onReturnEnableInputAmountResult(Z)V.
			/// </summary>
			[Register ("onReturnEnableInputAmountResult", "(Z)V", "GetOnReturnEnableInputAmountResult_ZHandler")]
			public unsafe virtual void OnReturnEnableInputAmountResult (bool b)
			{
				if (id_onReturnEnableInputAmountResult_Z == IntPtr.Zero)
					id_onReturnEnableInputAmountResult_Z = JNIEnv.GetMethodID (class_ref, "onReturnEnableInputAmountResult", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (b);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReturnEnableInputAmountResult_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnEnableInputAmountResult", "(Z)V"), __args);
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector for onReturnEncryptDataResult; the delegate takes a boolean success flag
			/// and a Hashtable handle.
			/// </summary>
			static Delegate GetOnReturnEncryptDataResult_ZLjava_util_Hashtable_Handler ()
			{
				if (cb_onReturnEncryptDataResult_ZLjava_util_Hashtable_ == null)
					cb_onReturnEncryptDataResult_ZLjava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnReturnEncryptDataResult_ZLjava_util_Hashtable_);
				return cb_onReturnEncryptDataResult_ZLjava_util_Hashtable_;
			}

			/// <summary>
			/// isSuccess arrives as a plain boolean and data as a handle that still needs wrapping.
			/// </summary>
			static void n_OnReturnEncryptDataResult_ZLjava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, bool isSuccess, IntPtr native_data)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Hashtable data = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_data, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnEncryptDataResult (isSuccess, data);
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to Java onReturnEncryptDataResult(ZLjava/util/Hashtable;)V.
			/// </summary>
			[Register ("onReturnEncryptDataResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnEncryptDataResult_ZLjava_util_Hashtable_Handler")]
			public unsafe virtual void OnReturnEncryptDataResult (bool isSuccess, global::Java.Util.Hashtable data)
			{
				if (id_onReturnEncryptDataResult_ZLjava_util_Hashtable_ == IntPtr.Zero)
					id_onReturnEncryptDataResult_ZLjava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "onReturnEncryptDataResult", "(ZLjava/util/Hashtable;)V");
				// Two slots in signature order: the flag, then the Hashtable.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (isSuccess);
				__args [1] = new JValue (data);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReturnEncryptDataResult_ZLjava_util_Hashtable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnEncryptDataResult", "(ZLjava/util/Hashtable;)V"), __args);
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector for onReturnEncryptPinResult, with the same boolean-plus-Hashtable shape
			/// as the encrypt data callback.
			/// </summary>
			static Delegate GetOnReturnEncryptPinResult_ZLjava_util_Hashtable_Handler ()
			{
				if (cb_onReturnEncryptPinResult_ZLjava_util_Hashtable_ == null)
					cb_onReturnEncryptPinResult_ZLjava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnReturnEncryptPinResult_ZLjava_util_Hashtable_);
				return cb_onReturnEncryptPinResult_ZLjava_util_Hashtable_;
			}

			/// <summary>
			/// Wraps the Hashtable without ownership and forwards both values to the managed
			/// method.
			/// </summary>
			static void n_OnReturnEncryptPinResult_ZLjava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Hashtable hashtable = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_hashtable, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnEncryptPinResult (b, hashtable);
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to Java onReturnEncryptPinResult(ZLjava/util/Hashtable;)V.
			/// </summary>
			[Register ("onReturnEncryptPinResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnEncryptPinResult_ZLjava_util_Hashtable_Handler")]
			public unsafe virtual void OnReturnEncryptPinResult (bool b, global::Java.Util.Hashtable hashtable)
			{
				if (id_onReturnEncryptPinResult_ZLjava_util_Hashtable_ == IntPtr.Zero)
					id_onReturnEncryptPinResult_ZLjava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "onReturnEncryptPinResult", "(ZLjava/util/Hashtable;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (b);
				__args [1] = new JValue (hashtable);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReturnEncryptPinResult_ZLjava_util_Hashtable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnEncryptPinResult", "(ZLjava/util/Hashtable;)V"), __args);
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector for onReturnInjectSessionKeyResult, taking a boolean and a Hashtable.
			/// </summary>
			static Delegate GetOnReturnInjectSessionKeyResult_ZLjava_util_Hashtable_Handler ()
			{
				if (cb_onReturnInjectSessionKeyResult_ZLjava_util_Hashtable_ == null)
					cb_onReturnInjectSessionKeyResult_ZLjava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnReturnInjectSessionKeyResult_ZLjava_util_Hashtable_);
				return cb_onReturnInjectSessionKeyResult_ZLjava_util_Hashtable_;
			}

			/// <summary>
			/// Converts both handles before calling the overridable managed method.
			/// </summary>
			static void n_OnReturnInjectSessionKeyResult_ZLjava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Hashtable hashtable = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_hashtable, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnInjectSessionKeyResult (b, hashtable);
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to Java onReturnInjectSessionKeyResult(ZLjava/util/Hashtable;)V.
			/// </summary>
			[Register ("onReturnInjectSessionKeyResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnInjectSessionKeyResult_ZLjava_util_Hashtable_Handler")]
			public unsafe virtual void OnReturnInjectSessionKeyResult (bool b, global::Java.Util.Hashtable hashtable)
			{
				if (id_onReturnInjectSessionKeyResult_ZLjava_util_Hashtable_ == IntPtr.Zero)
					id_onReturnInjectSessionKeyResult_ZLjava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "onReturnInjectSessionKeyResult", "(ZLjava/util/Hashtable;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (b);
				__args [1] = new JValue (hashtable);
				// Exact-type check again decides between virtual and nonvirtual Java dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReturnInjectSessionKeyResult_ZLjava_util_Hashtable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnInjectSessionKeyResult", "(ZLjava/util/Hashtable;)V"), __args);
			}

#pragma warning disable 0169

			/// <summary>
			/// Connector for onReturnNfcDataExchangeResult; it caches a delegate over a
			/// boolean-plus-Hashtable entry point, like the other connectors.
			/// </summary>
			static Delegate GetOnReturnNfcDataExchangeResult_ZLjava_util_Hashtable_Handler ()
			{
				// The delegate is created only while the cache field is null, so repeated lookups
				// return the same instance.
				if (cb_onReturnNfcDataExchangeResult_ZLjava_util_Hashtable_ == null)
					cb_onReturnNfcDataExchangeResult_ZLjava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnReturnNfcDataExchangeResult_ZLjava_util_Hashtable_);
				return cb_onReturnNfcDataExchangeResult_ZLjava_util_Hashtable_;
			}
#pragma warning restore 0169
		}

	}
}
