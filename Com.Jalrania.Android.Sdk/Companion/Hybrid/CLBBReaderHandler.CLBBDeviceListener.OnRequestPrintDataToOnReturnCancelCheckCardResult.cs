/*
 * Bridges a run of callbacks on the nested device listener between Java and .NET, in both
 * directions. Each callback has three parts: a static connector that builds and caches a delegate,
 * a static native entry point that Java invokes, and a public virtual method. Calls from Java
 * arrive at the entry point. It finds the managed peer of the Java object, turns JNI handles for
 * strings, lists, hashtables and CAPK objects into managed values, and calls the virtual method so
 * a subclass override can run. Calls from managed code go the other way: the virtual method
 * resolves and caches a JNI method ID, packs its arguments into a stack buffer and invokes the
 * Java method.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Hybrid
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']"
	public partial class CLBBReaderHandler : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController, global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController {
		
		public partial class CLBBDeviceListener : global::Java.Lang.Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onRequestPrintData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register ("onRequestPrintData", "(IZ)V", "GetOnRequestPrintData_IZHandler")]
			public virtual unsafe void OnRequestPrintData (int index, bool b)
			{
				// Resolves the JNI method ID on first use and stores it in a static field shared
				// by all instances. The signature "(IZ)V" means an int, then a boolean, then a
				// void return, so it must match the Java declaration exactly or the lookup fails.
				if (id_onRequestPrintData_IZ == IntPtr.Zero)
					id_onRequestPrintData_IZ = JNIEnv.GetMethodID (class_ref, "onRequestPrintData", "(IZ)V");
				// The try/finally shape matches the methods that free a local reference; here both
				// arguments are primitives, so there is nothing to release.
				try {

					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (index);
					__args [1] = new JValue (b);
					// If the runtime type is exactly the bound type, a normal virtual call lets
					// Java dispatch choose the implementation. A managed subclass instead gets a
					// nonvirtual call to the Java class's own method, so an override that calls
					// the base method reaches the Java code rather than looping back into itself.
					// The method ID for that branch is looked up on each call, not cached.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRequestPrintData_IZ, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestPrintData", "(IZ)V"), __args);
				} finally {
				}
			}
			
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on the matching virtual method names this connector, and the
			/// runtime calls it when it binds the Java native method for a managed subclass. It
			/// wraps the entry point in a delegate once and returns the cached instance afterwards,
			/// which also keeps the delegate alive while Java can still call it.
			/// </summary>
			static Delegate GetOnRequestSelectApplication_Ljava_util_ArrayList_Handler ()
			{
				// A null field means no registration has happened yet. The cast fixes the delegate
				// shape to the JNI environment pointer, the object handle and the list handle,
				// matching the entry point's three parameters.
				if (cb_onRequestSelectApplication_Ljava_util_ArrayList_ == null)
					cb_onRequestSelectApplication_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestSelectApplication_Ljava_util_ArrayList_);
				return cb_onRequestSelectApplication_Ljava_util_ArrayList_;
			}

			/// <summary>
			/// Java reaches this when onRequestSelectApplication runs on the Java peer of a managed
			/// subclass. native__this is the Java object and native_arrayList is a reference that
			/// the Java caller owns.
			/// </summary>
			static void n_OnRequestSelectApplication_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arrayList)
			{
				// DoNotTransfer leaves ownership of the JNI reference with the caller; the call
				// returns the managed peer tied to that Java object.
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java list as an IList of strings over the same Java object, again
				// without taking ownership of the incoming handle.
				global::System.Collections.Generic.IList<string> arrayList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_arrayList, JniHandleOwnership.DoNotTransfer);
				// Dispatching through the virtual method runs a subclass override if one exists.
				// Otherwise the base method below runs and forwards the call to the Java
				// implementation through its nonvirtual branch.
				__this.OnRequestSelectApplication (arrayList);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onRequestSelectApplication' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[global::Android.Runtime.Register ("onRequestSelectApplication", "(Ljava/util/ArrayList;)V", "GetOnRequestSelectApplication_Ljava_util_ArrayList_Handler")]
			public virtual unsafe void OnRequestSelectApplication (global::System.Collections.Generic.IList<string> arrayList)
			{
				// Same lazy lookup as the other methods, with java.util.ArrayList as the declared
				// parameter type in the signature.
				if (id_onRequestSelectApplication_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_onRequestSelectApplication_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onRequestSelectApplication", "(Ljava/util/ArrayList;)V");
				// Turns the managed list into a Java list and returns a local reference that this
				// method owns, which is why the finally block releases it.
				IntPtr native_arrayList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (arrayList);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_arrayList);
					// This runtime type test chooses the same virtual-or-nonvirtual route as in
					// OnRequestPrintData.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRequestSelectApplication_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestSelectApplication", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Frees the local list reference even if the Java call throws, so repeated
					// calls do not pile up local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_arrayList);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for the parameterless amount request. The delegate takes only the
			/// environment pointer and the object handle.
			/// </summary>
			static Delegate GetOnRequestSetAmountHandler ()
			{
				if (cb_onRequestSetAmount == null)
					cb_onRequestSetAmount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequestSetAmount);
				return cb_onRequestSetAmount;
			}

			/// <summary>
			/// Entry point for onRequestSetAmount. There are no arguments to convert, so it only
			/// finds the peer and dispatches.
			/// </summary>
			static void n_OnRequestSetAmount (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The virtual call lets an override take the amount request; otherwise the base
				// method sends it back to Java.
				__this.OnRequestSetAmount ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onRequestSetAmount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onRequestSetAmount", "()V", "GetOnRequestSetAmountHandler")]
			public virtual void OnRequestSetAmount ()
			{
				// A parameterless call needs no argument buffer, so the plain CallVoidMethod
				// overloads are used and the method does not need unsafe code.
				if (id_onRequestSetAmount == IntPtr.Zero)
					id_onRequestSetAmount = JNIEnv.GetMethodID (class_ref, "onRequestSetAmount", "()V");
				// A managed subclass takes the nonvirtual branch, so a base call from its override
				// lands in the Java method and not back in the override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRequestSetAmount);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestSetAmount", "()V"));
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Connector for the EMV start request, with the same two-handle delegate shape as the
			/// amount request.
			/// </summary>
			static Delegate GetOnRequestStartEmvHandler ()
			{
				// The delegate is built on the first request only; every later registration gets
				// the same instance.
				if (cb_onRequestStartEmv == null)
					cb_onRequestStartEmv = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequestStartEmv);
				return cb_onRequestStartEmv;
			}

			/// <summary>
			/// Java calls this when onRequestStartEmv fires on the peer of a managed subclass.
			/// </summary>
			static void n_OnRequestStartEmv (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Hands control to the virtual method, which a subclass can override.
				__this.OnRequestStartEmv ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onRequestStartEmv' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onRequestStartEmv", "()V", "GetOnRequestStartEmvHandler")]
			public virtual void OnRequestStartEmv ()
			{
				// The "()V" signature has no parameters and a void return.
				if (id_onRequestStartEmv == IntPtr.Zero)
					id_onRequestStartEmv = JNIEnv.GetMethodID (class_ref, "onRequestStartEmv", "()V");
				// Without this type test, a subclass calling base.OnRequestStartEmv would go
				// through Java's virtual dispatch back into its own override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRequestStartEmv);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestStartEmv", "()V"));
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Connector for the terminal time request; it returns the cached delegate once one
			/// exists.
			/// </summary>
			static Delegate GetOnRequestTerminalTimeHandler ()
			{
				if (cb_onRequestTerminalTime == null)
					cb_onRequestTerminalTime = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequestTerminalTime);
				return cb_onRequestTerminalTime;
			}

			/// <summary>
			/// Entry point for onRequestTerminalTime. It only resolves the peer, since the callback
			/// carries no data.
			/// </summary>
			static void n_OnRequestTerminalTime (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Routes the request to the virtual method so an override can answer it.
				__this.OnRequestTerminalTime ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onRequestTerminalTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onRequestTerminalTime", "()V", "GetOnRequestTerminalTimeHandler")]
			public virtual void OnRequestTerminalTime ()
			{
				// The ID is cached per method in its own static field, so the lookups for
				// different callbacks do not interfere.
				if (id_onRequestTerminalTime == IntPtr.Zero)
					id_onRequestTerminalTime = JNIEnv.GetMethodID (class_ref, "onRequestTerminalTime", "()V");
				// The type test selects virtual dispatch for the exact bound type and the Java
				// base implementation for a subclass.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRequestTerminalTime);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestTerminalTime", "()V"));
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Connector for the amount result. The third delegate parameter carries the Hashtable
			/// handle.
			/// </summary>
			static Delegate GetOnReturnAmount_Ljava_util_Hashtable_Handler ()
			{
				if (cb_onReturnAmount_Ljava_util_Hashtable_ == null)
					cb_onReturnAmount_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReturnAmount_Ljava_util_Hashtable_);
				return cb_onReturnAmount_Ljava_util_Hashtable_;
			}

			/// <summary>
			/// Java calls this with native_data pointing to a java.util.Hashtable that the caller
			/// owns.
			/// </summary>
			static void n_OnReturnAmount_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the handle in a Hashtable peer without taking ownership, so the Java side
				// stays responsible for the incoming reference.
				global::Java.Util.Hashtable data = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_data, JniHandleOwnership.DoNotTransfer);
				// Passes the wrapped table to the virtual method, where an override can read the
				// returned amount data.
				__this.OnReturnAmount (data);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onReturnAmount' and count(parameter)=1 and parameter[1][@type='java.util.Hashtable']]"
			[global::Android.Runtime.Register ("onReturnAmount", "(Ljava/util/Hashtable;)V", "GetOnReturnAmount_Ljava_util_Hashtable_Handler")]
			public virtual unsafe void OnReturnAmount (global::Java.Util.Hashtable data)
			{
				// The signature declares java.util.Hashtable, so a subclass of Hashtable on the
				// Java side still matches.
				if (id_onReturnAmount_Ljava_util_Hashtable_ == IntPtr.Zero)
					id_onReturnAmount_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "onReturnAmount", "(Ljava/util/Hashtable;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The slot holds the handle of the existing Hashtable peer. No new local
					// reference is made, so the finally block has nothing to release.
					__args [0] = new JValue (data);
					// Same type test as the other callbacks: virtual dispatch for the bound type,
					// the Java base method for a subclass.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReturnAmount_Ljava_util_Hashtable_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnAmount", "(Ljava/util/Hashtable;)V"), __args);
				} finally {
				}
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Connector for the amount confirmation result. The delegate's third parameter is a
			/// plain bool.
			/// </summary>
			static Delegate GetOnReturnAmountConfirmResult_ZHandler ()
			{
				if (cb_onReturnAmountConfirmResult_Z == null)
					cb_onReturnAmountConfirmResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnReturnAmountConfirmResult_Z);
				return cb_onReturnAmountConfirmResult_Z;
			}

			/// <summary>
			/// A JNI boolean arrives as a C# bool, so no handle conversion or release is needed.
			/// </summary>
			static void n_OnReturnAmountConfirmResult_Z (IntPtr jnienv, IntPtr native__this, bool isSuccess)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Only the peer lookup touches JNI references; the flag goes straight to the
				// virtual method.
				__this.OnReturnAmountConfirmResult (isSuccess);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onReturnAmountConfirmResult' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("onReturnAmountConfirmResult", "(Z)V", "GetOnReturnAmountConfirmResult_ZHandler")]
			public virtual unsafe void OnReturnAmountConfirmResult (bool isSuccess)
			{
				// "(Z)V" takes one boolean and returns nothing.
				if (id_onReturnAmountConfirmResult_Z == IntPtr.Zero)
					id_onReturnAmountConfirmResult_Z = JNIEnv.GetMethodID (class_ref, "onReturnAmountConfirmResult", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// One slot holds the boolean; no reference is created for it.
					__args [0] = new JValue (isSuccess);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReturnAmountConfirmResult_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnAmountConfirmResult", "(Z)V"), __args);
				} finally {
				}
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Connector for the APDU result. The delegate carries a bool followed by an object
			/// handle, matching the entry point's last two parameters.
			/// </summary>
			static Delegate GetOnReturnApduResult_ZLjava_util_Hashtable_Handler ()
			{
				if (cb_onReturnApduResult_ZLjava_util_Hashtable_ == null)
					cb_onReturnApduResult_ZLjava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnReturnApduResult_ZLjava_util_Hashtable_);
				return cb_onReturnApduResult_ZLjava_util_Hashtable_;
			}

			/// <summary>
			/// b is a primitive, and native_hashtable is a reference owned by the Java caller.
			/// </summary>
			static void n_OnReturnApduResult_ZLjava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Only the object argument goes through peer lookup; the boolean is used as
				// received.
				global::Java.Util.Hashtable hashtable = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_hashtable, JniHandleOwnership.DoNotTransfer);
				// Arguments reach the virtual method in the same order as in the Java signature.
				__this.OnReturnApduResult (b, hashtable);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onReturnApduResult' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.Hashtable']]"
			[global::Android.Runtime.Register ("onReturnApduResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnApduResult_ZLjava_util_Hashtable_Handler")]
			public virtual unsafe void OnReturnApduResult (bool b, global::Java.Util.Hashtable hashtable)
			{
				// In "(ZLjava/util/Hashtable;)V", Z is the boolean and the L...; form names the
				// object type.
				if (id_onReturnApduResult_ZLjava_util_Hashtable_ == IntPtr.Zero)
					id_onReturnApduResult_ZLjava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "onReturnApduResult", "(ZLjava/util/Hashtable;)V");
				try {
					// Two slots are used, one for each parameter in the signature.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (b);
					// Slot 0 must hold the boolean and slot 1 the object handle; swapping them
					// would hand values to the wrong JNI types.
					__args [1] = new JValue (hashtable);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReturnApduResult_ZLjava_util_Hashtable_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnApduResult", "(ZLjava/util/Hashtable;)V"), __args);
				} finally {
				}
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Connector for the barcode callback, whose third delegate parameter is a Java string
			/// handle.
			/// </summary>
			static Delegate GetOnReturnBarcode_Ljava_lang_String_Handler ()
			{
				if (cb_onReturnBarcode_Ljava_lang_String_ == null)
					cb_onReturnBarcode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReturnBarcode_Ljava_lang_String_);
				return cb_onReturnBarcode_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point for onReturnBarcode, with native_s owned by the Java caller.
			/// </summary>
			static void n_OnReturnBarcode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string's contents into a managed string; the JNI reference stays
				// with the caller.
				string s = JNIEnv.GetString (native_s, JniHandleOwnership.DoNotTransfer);
				// The override receives an ordinary .NET string and needs no JNI handling.
				__this.OnReturnBarcode (s);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onReturnBarcode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onReturnBarcode", "(Ljava/lang/String;)V", "GetOnReturnBarcode_Ljava_lang_String_Handler")]
			public virtual unsafe void OnReturnBarcode (string s)
			{
				// The lookup uses the exact "(Ljava/lang/String;)V" signature declared for
				// onReturnBarcode.
				if (id_onReturnBarcode_Ljava_lang_String_ == IntPtr.Zero)
					id_onReturnBarcode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReturnBarcode", "(Ljava/lang/String;)V");
				// Creates a Java string as a local reference owned by this method. It must exist
				// before the call because the argument slot holds its handle.
				IntPtr native_s = JNIEnv.NewString (s);
				try {
					// A single slot carries the new string's handle.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_s);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReturnBarcode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnBarcode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the string's local reference even when the call throws.
					JNIEnv.DeleteLocalRef (native_s);
				}
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Connector for the batch data callback, which carries one string.
			/// </summary>
			static Delegate GetOnReturnBatchData_Ljava_lang_String_Handler ()
			{
				if (cb_onReturnBatchData_Ljava_lang_String_ == null)
					cb_onReturnBatchData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReturnBatchData_Ljava_lang_String_);
				return cb_onReturnBatchData_Ljava_lang_String_;
			}

			/// <summary>
			/// native_tlv is a Java string reference owned by the caller.
			/// </summary>
			static void n_OnReturnBatchData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tlv)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converted to a managed string before dispatch, so the override does not have to
				// deal with handles.
				string tlv = JNIEnv.GetString (native_tlv, JniHandleOwnership.DoNotTransfer);
				// Passes the text unchanged; any parsing is left to the override.
				__this.OnReturnBatchData (tlv);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onReturnBatchData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onReturnBatchData", "(Ljava/lang/String;)V", "GetOnReturnBatchData_Ljava_lang_String_Handler")]
			public virtual unsafe void OnReturnBatchData (string tlv)
			{
				// Shares the string signature with the barcode and CAPK location callbacks but
				// uses its own cached ID field.
				if (id_onReturnBatchData_Ljava_lang_String_ == IntPtr.Zero)
					id_onReturnBatchData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReturnBatchData", "(Ljava/lang/String;)V");
				// This local string reference is paired with the DeleteLocalRef in the finally
				// block.
				IntPtr native_tlv = JNIEnv.NewString (tlv);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_tlv);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReturnBatchData_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnBatchData", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the local reference created for tlv.
					JNIEnv.DeleteLocalRef (native_tlv);
				}
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Connector for the CAPK detail callback. The third delegate parameter is the CAPK
			/// object handle.
			/// </summary>
			static Delegate GetOnReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_Handler ()
			{
				if (cb_onReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_ == null)
					cb_onReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_);
				return cb_onReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_;
			}

			/// <summary>
			/// Entry point for onReturnCAPKDetail; native_capk is owned by the Java caller.
			/// </summary>
			static void n_OnReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_ (IntPtr jnienv, IntPtr native__this, IntPtr native_capk)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Resolves or creates the managed CAPK peer for the handle without taking
				// ownership of the reference.
				global::Com.Bbpos.Bbdevice.CAPK capk = global::Java.Lang.Object.GetObject<global::Com.Bbpos.Bbdevice.CAPK> (native_capk, JniHandleOwnership.DoNotTransfer);
				// The override receives the CAPK wrapper and reads its data through that wrapper.
				__this.OnReturnCAPKDetail (capk);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onReturnCAPKDetail' and count(parameter)=1 and parameter[1][@type='com.bbpos.bbdevice.CAPK']]"
			[global::Android.Runtime.Register ("onReturnCAPKDetail", "(Lcom/bbpos/bbdevice/CAPK;)V", "GetOnReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_Handler")]
			public virtual unsafe void OnReturnCAPKDetail (global::Com.Bbpos.Bbdevice.CAPK capk)
			{
				// The signature names the CAPK class by its full Java path, so the ID only
				// resolves if that class is loaded under that name.
				if (id_onReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_ == IntPtr.Zero)
					id_onReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_ = JNIEnv.GetMethodID (class_ref, "onReturnCAPKDetail", "(Lcom/bbpos/bbdevice/CAPK;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the handle of the existing CAPK peer. No local reference is created,
					// so nothing is released afterwards.
					__args [0] = new JValue (capk);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnCAPKDetail", "(Lcom/bbpos/bbdevice/CAPK;)V"), __args);
				} finally {
				}
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Connector for the CAPK list callback, which takes one java.util.List handle.
			/// </summary>
			static Delegate GetOnReturnCAPKList_Ljava_util_List_Handler ()
			{
				if (cb_onReturnCAPKList_Ljava_util_List_ == null)
					cb_onReturnCAPKList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReturnCAPKList_Ljava_util_List_);
				return cb_onReturnCAPKList_Ljava_util_List_;
			}

			/// <summary>
			/// Java calls this with native_list pointing to a list of CAPK objects owned by the
			/// caller.
			/// </summary>
			static void n_OnReturnCAPKList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java list as an IList of CAPK, so elements are turned into CAPK peers
				// as they are read.
				global::System.Collections.Generic.IList<global::Com.Bbpos.Bbdevice.CAPK> list = global::Android.Runtime.JavaList<global::Com.Bbpos.Bbdevice.CAPK>.FromJniHandle (native_list, JniHandleOwnership.DoNotTransfer);
				// The override receives the whole list in one call.
				__this.OnReturnCAPKList (list);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onReturnCAPKList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("onReturnCAPKList", "(Ljava/util/List;)V", "GetOnReturnCAPKList_Ljava_util_List_Handler")]
			public virtual unsafe void OnReturnCAPKList (global::System.Collections.Generic.IList<global::Com.Bbpos.Bbdevice.CAPK> list)
			{
				// The declared parameter type is java.util.List, so any Java List implementation
				// is accepted.
				if (id_onReturnCAPKList_Ljava_util_List_ == IntPtr.Zero)
					id_onReturnCAPKList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onReturnCAPKList", "(Ljava/util/List;)V");
				// Builds a Java list reference from the managed list; this method owns that local
				// reference.
				IntPtr native_list = global::Android.Runtime.JavaList<global::Com.Bbpos.Bbdevice.CAPK>.ToLocalJniHandle (list);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_list);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReturnCAPKList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnCAPKList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Frees the list's local reference whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_list);
				}
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Connector for the CAPK location callback, which carries one string.
			/// </summary>
			static Delegate GetOnReturnCAPKLocation_Ljava_lang_String_Handler ()
			{
				if (cb_onReturnCAPKLocation_Ljava_lang_String_ == null)
					cb_onReturnCAPKLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReturnCAPKLocation_Ljava_lang_String_);
				return cb_onReturnCAPKLocation_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point for onReturnCAPKLocation; native_s belongs to the Java caller.
			/// </summary>
			static void n_OnReturnCAPKLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the string into managed memory before the override runs.
				string s = JNIEnv.GetString (native_s, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnCAPKLocation (s);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onReturnCAPKLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onReturnCAPKLocation", "(Ljava/lang/String;)V", "GetOnReturnCAPKLocation_Ljava_lang_String_Handler")]
			public virtual unsafe void OnReturnCAPKLocation (string s)
			{
				// The lookup uses the same string signature as onReturnBarcode but a separate
				// cached ID.
				if (id_onReturnCAPKLocation_Ljava_lang_String_ == IntPtr.Zero)
					id_onReturnCAPKLocation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReturnCAPKLocation", "(Ljava/lang/String;)V");
				// Allocates a local Java string that must be released after the call.
				IntPtr native_s = JNIEnv.NewString (s);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_s);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReturnCAPKLocation_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnCAPKLocation", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the local string reference in every case, including when the Java
					// call throws.
					JNIEnv.DeleteLocalRef (native_s);
				}
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Connector for the cancel check card result. Its delegate takes a bool as the third
			/// parameter.
			/// </summary>
			static Delegate GetOnReturnCancelCheckCardResult_ZHandler ()
			{
				if (cb_onReturnCancelCheckCardResult_Z == null)
					cb_onReturnCancelCheckCardResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnReturnCancelCheckCardResult_Z);
				return cb_onReturnCancelCheckCardResult_Z;
			}

			/// <summary>
			/// Java calls this with isSuccess as a JNI boolean, which needs no conversion.
			/// </summary>
			static void n_OnReturnCancelCheckCardResult_Z (IntPtr jnienv, IntPtr native__this, bool isSuccess)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Dispatches the flag to the virtual method for an override to act on.
				__this.OnReturnCancelCheckCardResult (isSuccess);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onReturnCancelCheckCardResult' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("onReturnCancelCheckCardResult", "(Z)V", "GetOnReturnCancelCheckCardResult_ZHandler")]
			public virtual unsafe void OnReturnCancelCheckCardResult (bool isSuccess)
			{
				// "(Z)V" is the same signature as the amount confirmation result, but the method
				// name differs, so the IDs differ.
				if (id_onReturnCancelCheckCardResult_Z == IntPtr.Zero)
					id_onReturnCancelCheckCardResult_Z = JNIEnv.GetMethodID (class_ref, "onReturnCancelCheckCardResult", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The single boolean slot needs no release, so the finally block stays empty.
					__args [0] = new JValue (isSuccess);
					// A managed subclass is sent to the Java base method rather than back through
					// virtual dispatch.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReturnCancelCheckCardResult_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReturnCancelCheckCardResult", "(Z)V"), __args);
				} finally {
				}
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Connector for the LED control result. The delegate takes a bool and a string handle
			/// after the two standard handles.
			/// </summary>
			static Delegate GetOnReturnControlLEDResult_ZLjava_lang_String_Handler ()
			{
				if (cb_onReturnControlLEDResult_ZLjava_lang_String_ == null)
					cb_onReturnControlLEDResult_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnReturnControlLEDResult_ZLjava_lang_String_);
				return cb_onReturnControlLEDResult_ZLjava_lang_String_;
			}

			/// <summary>
			/// b arrives as a primitive; native_s is a Java string reference owned by the caller.
			/// </summary>
			static void n_OnReturnControlLEDResult_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_s)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts only the string. The boolean needs no JNI handling.
				string s = JNIEnv.GetString (native_s, JniHandleOwnership.DoNotTransfer);
				// Both values are handed on in the order of the Java signature
				// "(ZLjava/lang/String;)V".
				__this.OnReturnControlLEDResult (b, s);
			}
#pragma warning restore 0169
		}
	}
}
