/*
 * Wraps a Java payment-response object so managed code can read and write its flags, strings and
 * item image as C# properties, and so Java can call back into managed overrides of them. Each
 * accessor caches its Java method ID in a static field on first use, then calls the Java getter or
 * setter on this object's Handle, converting booleans, strings and the Bitmap across JNI. The
 * Get…Handler methods build and cache delegates to the n_ callbacks named in the Register
 * attributes, and each callback finds the managed wrapper for the Java object and forwards to the
 * matching property.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment
{
	public partial class CLPaymentResponse : global::Com.Jalrania.Android.Sdk.CLResponse
	{
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_IsHPChecked delegate on first request and then returns the cached one.
		/// Because the static cb_isHPChecked field keeps it referenced, the garbage collector
		/// cannot reclaim a delegate that native code may still be calling through.
		/// JNINativeWrapper.CreateDelegate wraps the call so a managed exception is turned into a
		/// Java exception instead of unwinding through JNI frames.
		/// </summary>
		static Delegate GetIsHPCheckedHandler ()
		{
			if (cb_isHPChecked == null)
				cb_isHPChecked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHPChecked);
			return cb_isHPChecked;
		}

		/// <summary>
		/// Java calls this when isHPChecked runs on an object whose managed type registered this
		/// handler. DoNotTransfer leaves the native__this reference owned by the JNI caller, and
		/// reading the virtual HPChecked lets a managed override supply the answer.
		/// </summary>
		static bool n_IsHPChecked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HPChecked;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The _Z suffix mirrors the JNI descriptor (Z is boolean). The delegate type
		/// Action&lt;IntPtr, IntPtr, bool&gt; must match the setter's (Z)V signature of one boolean
		/// argument and a void result, or the registered native method would misread its arguments.
		/// </summary>
		static Delegate GetSetHPChecked_ZHandler ()
		{
			if (cb_setHPChecked_Z == null)
				cb_setHPChecked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHPChecked_Z);
			return cb_setHPChecked_Z;
		}

		/// <summary>
		/// Assigning through the virtual HPChecked setter means a managed subclass override sees a
		/// value that Java wrote.
		/// </summary>
		static void n_SetHPChecked_Z (IntPtr jnienv, IntPtr native__this, bool HPChecked)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HPChecked = HPChecked;
		}
#pragma warning restore 0169

		public virtual unsafe bool HPChecked {
			// The attribute links this getter to Java isHPChecked with descriptor ()Z, which means
			// no arguments and a boolean result, hence CallBooleanMethod below. The third string
			// must name the handler method above exactly.
			[global::Android.Runtime.Register ("isHPChecked", "()Z", "GetIsHPCheckedHandler")]
			get {
				// Method IDs belong to the class, not to an instance, so one lookup against
				// class_ref serves every object. A zero ID means it has not been resolved yet.
				if (id_isHPChecked == IntPtr.Zero)
					id_isHPChecked = JNIEnv.GetMethodID (class_ref, "isHPChecked", "()Z");
				// If the runtime type is exactly the bound type, a normal virtual Java call is
				// correct. For a managed subclass, a virtual call would dispatch to its Java
				// override, which calls back into the managed override, which could call base
				// again and loop. The nonvirtual call against ThresholdClass reaches the Java base
				// implementation directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isHPChecked);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHPChecked", "()Z"));
			}
			// The descriptor (Z)V means one boolean argument and no result, matching the single
			// JValue built below.
			[global::Android.Runtime.Register ("setHPChecked", "(Z)V", "GetSetHPChecked_ZHandler")]
			set {
				if (id_setHPChecked_Z == IntPtr.Zero)
					id_setHPChecked_Z = JNIEnv.GetMethodID (class_ref, "setHPChecked", "(Z)V");
				// A one-slot argument array on the stack lasts only for this call, and
				// JValue(bool) carries the value as a jboolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The nonvirtual branch resolves its method ID again on every call instead of
				// using the cached id_setHPChecked_Z, because that ID was resolved against
				// class_ref and not ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHPChecked_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHPChecked", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy, cached delegate creation as the HPChecked handlers, here bound to
		/// n_IsHideLocation.
		/// </summary>
		static Delegate GetIsHideLocationHandler ()
		{
			if (cb_isHideLocation == null)
				cb_isHideLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHideLocation);
			return cb_isHideLocation;
		}

		/// <summary>
		/// Returns whatever the managed HideLocation getter yields, including any override in a
		/// subclass.
		/// </summary>
		static bool n_IsHideLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HideLocation;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetHideLocation_ZHandler ()
		{
			if (cb_setHideLocation_Z == null)
				cb_setHideLocation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHideLocation_Z);
			return cb_setHideLocation_Z;
		}

		/// <summary>
		/// The incoming jboolean is already marshaled to a bool by the delegate signature, so it
		/// needs no conversion before assignment.
		/// </summary>
		static void n_SetHideLocation_Z (IntPtr jnienv, IntPtr native__this, bool hideLocation)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideLocation = hideLocation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Its structure matches HPChecked: a cached class-level ID for the exact bound type, and a
		/// per-call nonvirtual lookup for subclasses.
		/// </summary>
		public virtual unsafe bool HideLocation {
			[global::Android.Runtime.Register ("isHideLocation", "()Z", "GetIsHideLocationHandler")]
			get {
				if (id_isHideLocation == IntPtr.Zero)
					id_isHideLocation = JNIEnv.GetMethodID (class_ref, "isHideLocation", "()Z");
				// Keeps the bound-type-versus-subclass dispatch rule for the isHideLocation
				// getter.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isHideLocation);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHideLocation", "()Z"));
			}
			[global::Android.Runtime.Register ("setHideLocation", "(Z)V", "GetSetHideLocation_ZHandler")]
			set {
				// The setter ID is cached separately from the getter ID because the two Java
				// methods have distinct names and descriptors.
				if (id_setHideLocation_Z == IntPtr.Zero)
					id_setHideLocation_Z = JNIEnv.GetMethodID (class_ref, "setHideLocation", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same one-argument array is passed to both branches, so the value reaches
				// either the virtual or the nonvirtual setter unchanged.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHideLocation_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHideLocation", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Func&lt;IntPtr, IntPtr, IntPtr&gt; shape returns a raw JNI handle, because a Java
		/// String cannot be returned as a managed string across the native boundary.
		/// </summary>
		static Delegate GetGetHostErrorMessageHandler ()
		{
			if (cb_getHostErrorMessage == null)
				cb_getHostErrorMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostErrorMessage);
			return cb_getHostErrorMessage;
		}

		/// <summary>
		/// NewString makes a new Java string local reference from the managed value and hands it
		/// back to Java as the method result. The managed side keeps no copy of that handle.
		/// </summary>
		static IntPtr n_GetHostErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HostErrorMessage);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetHostErrorMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setHostErrorMessage_Ljava_lang_String_ == null)
				cb_setHostErrorMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHostErrorMessage_Ljava_lang_String_);
			return cb_setHostErrorMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string handle belongs to the JNI caller, so it is read with DoNotTransfer
		/// and not deleted here.
		/// </summary>
		static void n_SetHostErrorMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostErrorMessage)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a managed string, so the assigned value
			// does not depend on the native handle after this line.
			string hostErrorMessage = JNIEnv.GetString (native_hostErrorMessage, JniHandleOwnership.DoNotTransfer);
			__this.HostErrorMessage = hostErrorMessage;
		}
#pragma warning restore 0169

		/// <summary>
		/// String getters return a fresh managed copy on each read. Editing the returned string
		/// therefore never changes the Java object; only the setter does.
		/// </summary>
		public virtual unsafe string HostErrorMessage {
			[global::Android.Runtime.Register ("getHostErrorMessage", "()Ljava/lang/String;", "GetGetHostErrorMessageHandler")]
			get {
				if (id_getHostErrorMessage == IntPtr.Zero)
					id_getHostErrorMessage = JNIEnv.GetMethodID (class_ref, "getHostErrorMessage", "()Ljava/lang/String;");
				// CallObjectMethod returns a new local reference. TransferLocalRef lets GetString
				// delete it after copying, so repeated reads do not build up local references in
				// the current JNI frame.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHostErrorMessage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHostErrorMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The descriptor (Ljava/lang/String;)V means one java.lang.String argument and a void
			// result. That is why the value is converted with NewString before the call.
			[global::Android.Runtime.Register ("setHostErrorMessage", "(Ljava/lang/String;)V", "GetSetHostErrorMessage_Ljava_lang_String_Handler")]
			set {
				if (id_setHostErrorMessage_Ljava_lang_String_ == IntPtr.Zero)
					id_setHostErrorMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHostErrorMessage", "(Ljava/lang/String;)V");
				// The Java string created here is a local reference owned by this setter, so this
				// setter must release it.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try block covers the Java call, so the finally block still frees
				// native_value if the call throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setHostErrorMessage_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHostErrorMessage", "(Ljava/lang/String;)V"), __args);
				} finally {
					// This deletes only this method's own reference. Any copy the Java setter kept
					// stays reachable from Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The handler for getHostResponseCode is cached in cb_getHostResponseCode and returns a
		/// JNI string handle like the HostErrorMessage handler.
		/// </summary>
		static Delegate GetGetHostResponseCodeHandler ()
		{
			if (cb_getHostResponseCode == null)
				cb_getHostResponseCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostResponseCode);
			return cb_getHostResponseCode;
		}

		static IntPtr n_GetHostResponseCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The code string is returned to Java as a newly created local reference built from
			// the managed property value.
			return JNIEnv.NewString (__this.HostResponseCode);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetHostResponseCode_Ljava_lang_String_Handler ()
		{
			if (cb_setHostResponseCode_Ljava_lang_String_ == null)
				cb_setHostResponseCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHostResponseCode_Ljava_lang_String_);
			return cb_setHostResponseCode_Ljava_lang_String_;
		}

		/// <summary>
		/// The parameter is read without taking ownership, and the managed copy is then stored
		/// through the virtual HostResponseCode setter.
		/// </summary>
		static void n_SetHostResponseCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostResponseCode)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string hostResponseCode = JNIEnv.GetString (native_hostResponseCode, JniHandleOwnership.DoNotTransfer);
			__this.HostResponseCode = hostResponseCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is a string property bound to getHostResponseCode and setHostResponseCode, with the
		/// same caching, dispatch and reference handling as HostErrorMessage.
		/// </summary>
		public virtual unsafe string HostResponseCode {
			[global::Android.Runtime.Register ("getHostResponseCode", "()Ljava/lang/String;", "GetGetHostResponseCodeHandler")]
			get {
				if (id_getHostResponseCode == IntPtr.Zero)
					id_getHostResponseCode = JNIEnv.GetMethodID (class_ref, "getHostResponseCode", "()Ljava/lang/String;");
				// The result is copied into a managed string and its local reference is released
				// by TransferLocalRef on both branches.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHostResponseCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHostResponseCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHostResponseCode", "(Ljava/lang/String;)V", "GetSetHostResponseCode_Ljava_lang_String_Handler")]
			set {
				if (id_setHostResponseCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setHostResponseCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHostResponseCode", "(Ljava/lang/String;)V");
				// The managed value becomes a Java string local reference that the finally block
				// below frees after the Java setter returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setHostResponseCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHostResponseCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_GetHpNo, which Java reaches through the getHpNo registration.
		/// </summary>
		static Delegate GetGetHpNoHandler ()
		{
			if (cb_getHpNo == null)
				cb_getHpNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHpNo);
			return cb_getHpNo;
		}

		static IntPtr n_GetHpNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle returned to Java is a new string built from the managed HpNo value at
			// call time.
			return JNIEnv.NewString (__this.HpNo);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetHpNo_Ljava_lang_String_Handler ()
		{
			if (cb_setHpNo_Ljava_lang_String_ == null)
				cb_setHpNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHpNo_Ljava_lang_String_);
			return cb_setHpNo_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string argument to a managed copy before forwarding it to the HpNo
		/// setter.
		/// </summary>
		static void n_SetHpNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hpNo)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string hpNo = JNIEnv.GetString (native_hpNo, JniHandleOwnership.DoNotTransfer);
			__this.HpNo = hpNo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Its getter and setter resolve getHpNo and setHpNo against class_ref once each, and
		/// afterwards reuse the cached IDs for the exact bound type.
		/// </summary>
		public virtual unsafe string HpNo {
			[global::Android.Runtime.Register ("getHpNo", "()Ljava/lang/String;", "GetGetHpNoHandler")]
			get {
				if (id_getHpNo == IntPtr.Zero)
					id_getHpNo = JNIEnv.GetMethodID (class_ref, "getHpNo", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHpNo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHpNo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHpNo", "(Ljava/lang/String;)V", "GetSetHpNo_Ljava_lang_String_Handler")]
			set {
				if (id_setHpNo_Ljava_lang_String_ == IntPtr.Zero)
					id_setHpNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHpNo", "(Ljava/lang/String;)V");
				// Each assignment creates one Java string, which is always deleted in finally
				// after the Java setter has run.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setHpNo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHpNo", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the getInvoiceNo callback delegate.
		/// </summary>
		static Delegate GetGetInvoiceNoHandler ()
		{
			if (cb_getInvoiceNo == null)
				cb_getInvoiceNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvoiceNo);
			return cb_getInvoiceNo;
		}

		static IntPtr n_GetInvoiceNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed InvoiceNo value crosses back to Java as a newly allocated local string
			// reference.
			return JNIEnv.NewString (__this.InvoiceNo);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetInvoiceNo_Ljava_lang_String_Handler ()
		{
			if (cb_setInvoiceNo_Ljava_lang_String_ == null)
				cb_setInvoiceNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInvoiceNo_Ljava_lang_String_);
			return cb_setInvoiceNo_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's string argument is copied into managed memory, and that reference is left to its
		/// caller.
		/// </summary>
		static void n_SetInvoiceNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invoiceNo)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string invoiceNo = JNIEnv.GetString (native_invoiceNo, JniHandleOwnership.DoNotTransfer);
			__this.InvoiceNo = invoiceNo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds getInvoiceNo and setInvoiceNo. InvoiceNumber below binds different Java methods,
		/// and this code makes no link between the two properties.
		/// </summary>
		public virtual unsafe string InvoiceNo {
			[global::Android.Runtime.Register ("getInvoiceNo", "()Ljava/lang/String;", "GetGetInvoiceNoHandler")]
			get {
				if (id_getInvoiceNo == IntPtr.Zero)
					id_getInvoiceNo = JNIEnv.GetMethodID (class_ref, "getInvoiceNo", "()Ljava/lang/String;");
				// The dispatch choice works as before: a cached virtual call for the bound type,
				// and a nonvirtual lookup on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInvoiceNo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInvoiceNo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setInvoiceNo", "(Ljava/lang/String;)V", "GetSetInvoiceNo_Ljava_lang_String_Handler")]
			set {
				if (id_setInvoiceNo_Ljava_lang_String_ == IntPtr.Zero)
					id_setInvoiceNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInvoiceNo", "(Ljava/lang/String;)V");
				// The local string reference made here is freed in the finally block below whether
				// or not the Java call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setInvoiceNo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInvoiceNo", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_GetInvoiceNumber in cb_getInvoiceNumber.
		/// </summary>
		static Delegate GetGetInvoiceNumberHandler ()
		{
			if (cb_getInvoiceNumber == null)
				cb_getInvoiceNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvoiceNumber);
			return cb_getInvoiceNumber;
		}

		static IntPtr n_GetInvoiceNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is built with NewString from the managed InvoiceNumber getter, so an
			// override can change what Java reads.
			return JNIEnv.NewString (__this.InvoiceNumber);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetInvoiceNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setInvoiceNumber_Ljava_lang_String_ == null)
				cb_setInvoiceNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInvoiceNumber_Ljava_lang_String_);
			return cb_setInvoiceNumber_Ljava_lang_String_;
		}

		static void n_SetInvoiceNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invoiceNumber)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string invoiceNumber = JNIEnv.GetString (native_invoiceNumber, JniHandleOwnership.DoNotTransfer);
			__this.InvoiceNumber = invoiceNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go through getInvoiceNumber and setInvoiceNumber, kept apart from
		/// InvoiceNo with its own cached method IDs.
		/// </summary>
		public virtual unsafe string InvoiceNumber {
			[global::Android.Runtime.Register ("getInvoiceNumber", "()Ljava/lang/String;", "GetGetInvoiceNumberHandler")]
			get {
				if (id_getInvoiceNumber == IntPtr.Zero)
					id_getInvoiceNumber = JNIEnv.GetMethodID (class_ref, "getInvoiceNumber", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which releases
				// it after copying.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInvoiceNumber), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInvoiceNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setInvoiceNumber", "(Ljava/lang/String;)V", "GetSetInvoiceNumber_Ljava_lang_String_Handler")]
			set {
				if (id_setInvoiceNumber_Ljava_lang_String_ == IntPtr.Zero)
					id_setInvoiceNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInvoiceNumber", "(Ljava/lang/String;)V");
				// Conversion to a Java string happens before the try block, and that reference is
				// released in the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setInvoiceNumber_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInvoiceNumber", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Bitmap callbacks use the same cached-delegate pattern but pass object handles
		/// instead of strings.
		/// </summary>
		static Delegate GetGetItemImageHandler ()
		{
			if (cb_getItemImage == null)
				cb_getItemImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemImage);
			return cb_getItemImage;
		}

		/// <summary>
		/// ToLocalJniHandle returns a new local reference to the Java peer of the managed Bitmap,
		/// so Java gets a handle to the same underlying bitmap object, not a copy of its pixels.
		/// </summary>
		static IntPtr n_GetItemImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ItemImage);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetItemImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setItemImage_Landroid_graphics_Bitmap_ == null)
				cb_setItemImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemImage_Landroid_graphics_Bitmap_);
			return cb_setItemImage_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The Bitmap argument arrives as a raw JNI handle owned by the Java caller.
		/// </summary>
		static void n_SetItemImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemImage)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject<Bitmap> yields a managed wrapper for the Java bitmap. DoNotTransfer keeps
			// the incoming reference with Java, which owns it.
			global::Android.Graphics.Bitmap itemImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_itemImage, JniHandleOwnership.DoNotTransfer);
			__this.ItemImage = itemImage;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is a string property bound to getFooterReceiptMerchant and
		/// setFooterReceiptMerchant, following the same caching and ownership rules as the other
		/// string accessors.
		/// </summary>
		public virtual unsafe string FooterReceiptMerchant {
			[global::Android.Runtime.Register ("getFooterReceiptMerchant", "()Ljava/lang/String;", "GetGetFooterReceiptMerchantHandler")]
			get {
				if (id_getFooterReceiptMerchant == IntPtr.Zero)
					id_getFooterReceiptMerchant = JNIEnv.GetMethodID (class_ref, "getFooterReceiptMerchant", "()Ljava/lang/String;");
				// The returned string reference is converted and released by TransferLocalRef
				// whichever dispatch branch runs.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFooterReceiptMerchant), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFooterReceiptMerchant", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setFooterReceiptMerchant", "(Ljava/lang/String;)V", "GetSetFooterReceiptMerchant_Ljava_lang_String_Handler")]
			set {
				// The setter method ID is resolved from class_ref on first use and reused for
				// every later assignment on the bound type.
				if (id_setFooterReceiptMerchant_Ljava_lang_String_ == IntPtr.Zero)
					id_setFooterReceiptMerchant_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFooterReceiptMerchant", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// When the runtime type is a managed subclass, the Java base
					// setFooterReceiptMerchant is called nonvirtually so that an override calling
					// base does not recurse.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFooterReceiptMerchant_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFooterReceiptMerchant", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local string reference here keeps each assignment from leaving
					// a reference behind in the JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
