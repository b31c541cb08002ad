/*
 * Exposes a Java object's string and java.lang.Boolean properties to C# by forwarding each getter
 * and setter through JNI to the matching Java method on the wrapped handle. Each accessor resolves
 * its JNI method ID once, caches it in a static field, and reuses it on later calls. The accessors
 * choose between a normal virtual JNI call and a nonvirtual one, depending on whether the runtime
 * type is this class or a managed subclass. The static n_ methods run the other way: Java calls
 * them through delegates built by the Get...Handler connectors named in each Register attribute.
 * They fetch the managed instance for the Java handle and read or write the same C# property, so a
 * managed override also answers calls made from Java.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {
	public partial class JSONServiceDTO : global::Java.Lang.Object {
		/// <summary>
		/// Java string property; a null string from Java comes back as null, and the setter passes
		/// the C# value through NewString.
		/// </summary>
		public virtual unsafe string ReaderSerialNo {
			[global::Android.Runtime.Register ("getReaderSerialNo", "()Ljava/lang/String;", "GetGetReaderSerialNoHandler")]
			get {
				// IntPtr.Zero marks a method ID not yet looked up; the first access resolves it
				// against class_ref and every later access reuses the cached ID.
				if (id_getReaderSerialNo == IntPtr.Zero)
					id_getReaderSerialNo = JNIEnv.GetMethodID (class_ref, "getReaderSerialNo", "()Ljava/lang/String;");
				// When the object's runtime type is exactly the bound class, a virtual JNI call is
				// enough. For a managed subclass, a virtual call could land back in the subclass's
				// Java peer and loop into the override, so the nonvirtual call pins dispatch to
				// ThresholdClass's own getReaderSerialNo. That branch looks up its method ID on
				// every call instead of caching it. TransferLocalRef lets GetString free the
				// returned local reference once it has made the C# string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReaderSerialNo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReaderSerialNo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setReaderSerialNo", "(Ljava/lang/String;)V", "GetSetReaderSerialNo_Ljava_lang_String_Handler")]
			set {
				if (id_setReaderSerialNo_Ljava_lang_String_ == IntPtr.Zero)
					id_setReaderSerialNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReaderSerialNo", "(Ljava/lang/String;)V");
				// NewString makes a JNI local reference that this setter owns; the finally block
				// below releases it.
				IntPtr jnireaderSerialNo = JNIEnv.NewString (value);
				try {
					// A one-slot argument array on the stack matches the single String parameter,
					// needs no heap allocation, and is gone when the setter returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (jnireaderSerialNo);
					// Same dispatch rule as the getter: virtual when the type is exactly
					// ThresholdType, otherwise nonvirtual against ThresholdClass so a subclass
					// override is not re-entered.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReaderSerialNo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReaderSerialNo", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even if the Java setter throws, so repeated sets cannot pile up local
					// references in the current JNI frame.
					JNIEnv.DeleteLocalRef (jnireaderSerialNo);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate on first request and keeps it in a static field, so
		/// later requests get the same delegate and it stays referenced for as long as native code
		/// may call it.
		/// </summary>
		static Delegate GetGetReceiptNumberHandler ()
		{
			if (cb_getReceiptNumber == null)
				cb_getReceiptNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReceiptNumber);
			return cb_getReceiptNumber;
		}

		/// <summary>
		/// Java calls this when getReceiptNumber is invoked on an object whose Java side is backed
		/// by a managed instance; it returns a JNI string handle.
		/// </summary>
		static IntPtr n_GetReceiptNumber (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller owns native__this; this code only borrows it to
			// find the managed peer.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the C# property, which may be an override, and hands Java a new local string
			// reference that belongs to the Java caller once this returns.
			return JNIEnv.NewString (__this.ReceiptNumber);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the setReceiptNumber callback, built and cached the same way as the
		/// getter's delegate.
		/// </summary>
		static Delegate GetSetReceiptNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setReceiptNumber_Ljava_lang_String_ == null)
				cb_setReceiptNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReceiptNumber_Ljava_lang_String_);
			return cb_setReceiptNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to setReceiptNumber(String) on a managed-backed object; it
		/// changes managed state, not the Java field directly.
		/// </summary>
		static void n_SetReceiptNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiptNumber)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is only read here and not
			// deleted.
			string receiptNumber = JNIEnv.GetString (native_receiptNumber, JniHandleOwnership.DoNotTransfer);
			// Going through the C# property runs a subclass override if there is one; the base
			// setter then forwards the value back to Java.
			__this.ReceiptNumber = receiptNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same string pattern as ReaderSerialNo, with Java-side callbacks through
		/// n_GetReceiptNumber and n_SetReceiptNumber_Ljava_lang_String_.
		/// </summary>
		public virtual unsafe string ReceiptNumber {
			[global::Android.Runtime.Register ("getReceiptNumber", "()Ljava/lang/String;", "GetGetReceiptNumberHandler")]
			get {
				// Resolved once against class_ref and cached for every later read.
				if (id_getReceiptNumber == IntPtr.Zero)
					id_getReceiptNumber = JNIEnv.GetMethodID (class_ref, "getReceiptNumber", "()Ljava/lang/String;");
				// Example: on a plain JSONServiceDTO the virtual call runs; on a subclass that
				// overrides ReceiptNumber, the nonvirtual call reaches the Java base getter
				// without recursing into the override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReceiptNumber), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReceiptNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setReceiptNumber", "(Ljava/lang/String;)V", "GetSetReceiptNumber_Ljava_lang_String_Handler")]
			set {
				if (id_setReceiptNumber_Ljava_lang_String_ == IntPtr.Zero)
					id_setReceiptNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReceiptNumber", "(Ljava/lang/String;)V");
				// The local reference made here lives only for the duration of the call and is
				// released in finally.
				IntPtr jnireceiptNumber = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (jnireceiptNumber);
					// The subclass check picks the nonvirtual path so base.ReceiptNumber = x in an
					// override does not call itself again through Java.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReceiptNumber_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReceiptNumber", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument reference on both the normal and the exception path.
					JNIEnv.DeleteLocalRef (jnireceiptNumber);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the getRememberEmail callback in the same way as the other
		/// connectors.
		/// </summary>
		static Delegate GetGetRememberEmailHandler ()
		{
			if (cb_getRememberEmail == null)
				cb_getRememberEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRememberEmail);
			return cb_getRememberEmail;
		}

		/// <summary>
		/// Returns the managed property's java.lang.Boolean to Java as a JNI handle.
		/// </summary>
		static IntPtr n_GetRememberEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the existing Boolean object instead
			// of building a new string, as the string callbacks do.
			return JNIEnv.ToLocalJniHandle (__this.RememberEmail);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setRememberEmail(Boolean) callbacks from Java.
		/// </summary>
		static Delegate GetSetRememberEmail_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setRememberEmail_Ljava_lang_Boolean_ == null)
				cb_setRememberEmail_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRememberEmail_Ljava_lang_Boolean_);
			return cb_setRememberEmail_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Receives a java.lang.Boolean reference from Java and stores it through the managed
		/// property.
		/// </summary>
		static void n_SetRememberEmail_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rememberEmail)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Boolean without taking ownership, because the reference belongs to
			// the JNI caller.
			global::Java.Lang.Boolean rememberEmail = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_rememberEmail, JniHandleOwnership.DoNotTransfer);
			__this.RememberEmail = rememberEmail;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses java.lang.Boolean instead of bool, so the value is an object reference on both
		/// sides instead of a primitive.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean RememberEmail {
			[global::Android.Runtime.Register ("getRememberEmail", "()Ljava/lang/Boolean;", "GetGetRememberEmailHandler")]
			get {
				if (id_getRememberEmail == IntPtr.Zero)
					id_getRememberEmail = JNIEnv.GetMethodID (class_ref, "getRememberEmail", "()Ljava/lang/Boolean;");
				// GetObject takes over the returned local reference (TransferLocalRef) and gives
				// back a managed Boolean wrapper for it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getRememberEmail), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRememberEmail", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRememberEmail", "(Ljava/lang/Boolean;)V", "GetSetRememberEmail_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setRememberEmail_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setRememberEmail_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setRememberEmail", "(Ljava/lang/Boolean;)V");
				// Unlike the string setters, no new JNI reference is made here: the JValue carries
				// the existing Boolean's handle, so there is nothing to delete afterwards and no
				// try/finally.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same virtual-or-nonvirtual choice as the other setters, so a subclass override
				// calling the base setter ends in the Java implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRememberEmail_Ljava_lang_Boolean_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRememberEmail", "(Ljava/lang/Boolean;)V"), __args);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector for getRememberMobileNo, cached lazily in cb_getRememberMobileNo.
		/// </summary>
		static Delegate GetGetRememberMobileNoHandler ()
		{
			if (cb_getRememberMobileNo == null)
				cb_getRememberMobileNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRememberMobileNo);
			return cb_getRememberMobileNo;
		}

		/// <summary>
		/// Java-to-managed getter callback; it mirrors n_GetRememberEmail for the mobile-number
		/// flag.
		/// </summary>
		static IntPtr n_GetRememberMobileNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed Boolean's Java handle back as a local reference owned by the
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.RememberMobileNo);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setRememberMobileNo(Boolean) callbacks.
		/// </summary>
		static Delegate GetSetRememberMobileNo_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setRememberMobileNo_Ljava_lang_Boolean_ == null)
				cb_setRememberMobileNo_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRememberMobileNo_Ljava_lang_Boolean_);
			return cb_setRememberMobileNo_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Applies a Boolean sent from Java to the managed property, so overrides see calls made on
		/// the Java side.
		/// </summary>
		static void n_SetRememberMobileNo_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rememberMobileNo)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference: DoNotTransfer leaves its release to the JNI caller.
			global::Java.Lang.Boolean rememberMobileNo = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_rememberMobileNo, JniHandleOwnership.DoNotTransfer);
			__this.RememberMobileNo = rememberMobileNo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean-object property with the same marshalling as RememberEmail.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean RememberMobileNo {
			[global::Android.Runtime.Register ("getRememberMobileNo", "()Ljava/lang/Boolean;", "GetGetRememberMobileNoHandler")]
			get {
				// The first access caches the method ID; later reads skip the lookup.
				if (id_getRememberMobileNo == IntPtr.Zero)
					id_getRememberMobileNo = JNIEnv.GetMethodID (class_ref, "getRememberMobileNo", "()Ljava/lang/Boolean;");
				// The returned local reference is handed to GetObject, which owns it from then on.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getRememberMobileNo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRememberMobileNo", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRememberMobileNo", "(Ljava/lang/Boolean;)V", "GetSetRememberMobileNo_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setRememberMobileNo_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setRememberMobileNo_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setRememberMobileNo", "(Ljava/lang/Boolean;)V");
				// The argument slot holds the Boolean's existing handle; no local reference is
				// made, so none is deleted.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Nonvirtual dispatch for subclasses keeps a base-setter call from re-entering the
				// managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRememberMobileNo_Ljava_lang_Boolean_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRememberMobileNo", "(Ljava/lang/Boolean;)V"), __args);
			}
		}
		/// <summary>
		/// This property is not virtual, so no managed subclass can override it, and neither
		/// accessor needs the ThresholdType check.
		/// </summary>
		public unsafe string RequestContainer {
			[global::Android.Runtime.Register ("getRequestContainer", "()Ljava/lang/String;", "GetGetRequestContainerHandler")]
			get {
				if (id_getRequestContainer == IntPtr.Zero)
					id_getRequestContainer = JNIEnv.GetMethodID (class_ref, "getRequestContainer", "()Ljava/lang/String;");
				// Always a virtual JNI call; the Java method that runs is whichever one the Java
				// object's class resolves to.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestContainer), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRequestContainer", "(Ljava/lang/String;)V", "GetSetRequestContainer_Ljava_lang_String_Handler")]
			set {
				if (id_setRequestContainer_Ljava_lang_String_ == IntPtr.Zero)
					id_setRequestContainer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRequestContainer", "(Ljava/lang/String;)V");
				// The local string reference exists only for the setter call and is released in
				// finally.
				IntPtr jnirequestContainer = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (jnirequestContainer);
					// One virtual call with the single-argument array; nonvirtual dispatch is not
					// needed because the property cannot be overridden in C#.
					JNIEnv.CallVoidMethod  (Handle, id_setRequestContainer_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (jnirequestContainer);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector for getRequestStatus callbacks; the delegate is created once and reused.
		/// </summary>
		static Delegate GetGetRequestStatusHandler ()
		{
			if (cb_getRequestStatus == null)
				cb_getRequestStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestStatus);
			return cb_getRequestStatus;
		}

		/// <summary>
		/// Java calls this for getRequestStatus on a managed-backed object and receives a new
		/// string handle.
		/// </summary>
		static IntPtr n_GetRequestStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string comes from the managed property, so a C# override's value is what Java
			// sees.
			return JNIEnv.NewString (__this.RequestStatus);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setRequestStatus(String) callbacks.
		/// </summary>
		static Delegate GetSetRequestStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setRequestStatus_Ljava_lang_String_ == null)
				cb_setRequestStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRequestStatus_Ljava_lang_String_);
			return cb_setRequestStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string argument into a C# string and assigns it through the property.
		/// </summary>
		static void n_SetRequestStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestStatus)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed argument reference: it is read but not released here.
			string requestStatus = JNIEnv.GetString (native_requestStatus, JniHandleOwnership.DoNotTransfer);
			__this.RequestStatus = requestStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable string property; Java calls reach overrides through n_GetRequestStatus and
		/// n_SetRequestStatus_Ljava_lang_String_.
		/// </summary>
		public virtual unsafe string RequestStatus {
			[global::Android.Runtime.Register ("getRequestStatus", "()Ljava/lang/String;", "GetGetRequestStatusHandler")]
			get {
				// Lazy, cached method-ID lookup against class_ref.
				if (id_getRequestStatus == IntPtr.Zero)
					id_getRequestStatus = JNIEnv.GetMethodID (class_ref, "getRequestStatus", "()Ljava/lang/String;");
				// Virtual for the exact bound type, nonvirtual against ThresholdClass for
				// subclasses, which avoids infinite recursion through overrides.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestStatus), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestStatus", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRequestStatus", "(Ljava/lang/String;)V", "GetSetRequestStatus_Ljava_lang_String_Handler")]
			set {
				if (id_setRequestStatus_Ljava_lang_String_ == IntPtr.Zero)
					id_setRequestStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRequestStatus", "(Ljava/lang/String;)V");
				// This reference must be released after the call; the finally block does that even
				// if Java throws.
				IntPtr jnirequestStatus = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (jnirequestStatus);
					// The dispatch choice matches the getter, so get and set behave the same way
					// under subclassing.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRequestStatus_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestStatus", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument's local reference.
					JNIEnv.DeleteLocalRef (jnirequestStatus);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector for getResponseContainer callbacks, cached in cb_getResponseContainer.
		/// </summary>
		static Delegate GetGetResponseContainerHandler ()
		{
			if (cb_getResponseContainer == null)
				cb_getResponseContainer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseContainer);
			return cb_getResponseContainer;
		}

		/// <summary>
		/// Java-side read of ResponseContainer that goes through the managed property.
		/// </summary>
		static IntPtr n_GetResponseContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local Java string that the JNI caller takes ownership of.
			return JNIEnv.NewString (__this.ResponseContainer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setResponseContainer(String) callbacks.
		/// </summary>
		static Delegate GetSetResponseContainer_Ljava_lang_String_Handler ()
		{
			if (cb_setResponseContainer_Ljava_lang_String_ == null)
				cb_setResponseContainer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponseContainer_Ljava_lang_String_);
			return cb_setResponseContainer_Ljava_lang_String_;
		}

		/// <summary>
		/// Writes a string sent from Java into the managed property, running any override.
		/// </summary>
		static void n_SetResponseContainer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps ownership of native_responseContainer; it is converted only.
			string responseContainer = JNIEnv.GetString (native_responseContainer, JniHandleOwnership.DoNotTransfer);
			__this.ResponseContainer = responseContainer;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable string property following the same forward-and-callback pattern as
		/// RequestStatus.
		/// </summary>
		public virtual unsafe string ResponseContainer {
			[global::Android.Runtime.Register ("getResponseContainer", "()Ljava/lang/String;", "GetGetResponseContainerHandler")]
			get {
				// The cached ID avoids a GetMethodID lookup on every read on the virtual path.
				if (id_getResponseContainer == IntPtr.Zero)
					id_getResponseContainer = JNIEnv.GetMethodID (class_ref, "getResponseContainer", "()Ljava/lang/String;");
				// Subclasses take the nonvirtual path, which looks up the method against
				// ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getResponseContainer), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseContainer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setResponseContainer", "(Ljava/lang/String;)V", "GetSetResponseContainer_Ljava_lang_String_Handler")]
			set {
				if (id_setResponseContainer_Ljava_lang_String_ == IntPtr.Zero)
					id_setResponseContainer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResponseContainer", "(Ljava/lang/String;)V");
				// A local reference made for this call only.
				IntPtr jniresponseContainer = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (jniresponseContainer);
					// Picks virtual or nonvirtual dispatch by comparing the runtime type with
					// ThresholdType.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setResponseContainer_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResponseContainer", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument reference whatever the outcome of the Java call.
					JNIEnv.DeleteLocalRef (jniresponseContainer);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector for getReversalMode callbacks; the delegate is built on first use only.
		/// </summary>
		static Delegate GetGetReversalModeHandler ()
		{
			if (cb_getReversalMode == null)
				cb_getReversalMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReversalMode);
			return cb_getReversalMode;
		}

		/// <summary>
		/// Answers Java's getReversalMode from the managed property.
		/// </summary>
		static IntPtr n_GetReversalMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh string handle goes back to Java; ownership passes to the caller.
			return JNIEnv.NewString (__this.ReversalMode);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setReversalMode(String) callbacks.
		/// </summary>
		static Delegate GetSetReversalMode_Ljava_lang_String_Handler ()
		{
			if (cb_setReversalMode_Ljava_lang_String_ == null)
				cb_setReversalMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReversalMode_Ljava_lang_String_);
			return cb_setReversalMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string argument and stores it through the C# setter.
		/// </summary>
		static void n_SetReversalMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reversalMode)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Read-only use of the caller's reference; no DeleteLocalRef here.
			string reversalMode = JNIEnv.GetString (native_reversalMode, JniHandleOwnership.DoNotTransfer);
			__this.ReversalMode = reversalMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable string property using the same JNI dispatch and reference handling as the
		/// other string properties.
		/// </summary>
		public virtual unsafe string ReversalMode {
			[global::Android.Runtime.Register ("getReversalMode", "()Ljava/lang/String;", "GetGetReversalModeHandler")]
			get {
				// The method ID is resolved on first access and cached for the virtual path.
				if (id_getReversalMode == IntPtr.Zero)
					id_getReversalMode = JNIEnv.GetMethodID (class_ref, "getReversalMode", "()Ljava/lang/String;");
				// A subclass instance goes to ThresholdClass's getReversalMode nonvirtually, so an
				// override calling base does not loop.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReversalMode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReversalMode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setReversalMode", "(Ljava/lang/String;)V", "GetSetReversalMode_Ljava_lang_String_Handler")]
			set {
				if (id_setReversalMode_Ljava_lang_String_ == IntPtr.Zero)
					id_setReversalMode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReversalMode", "(Ljava/lang/String;)V");
				// A local reference owned by this setter, freed in finally.
				IntPtr jnireversalMode = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (jnireversalMode);
					// Same dispatch rule as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReversalMode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReversalMode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs on every path, so a throwing Java setter does not leave the reference
					// alive.
					JNIEnv.DeleteLocalRef (jnireversalMode);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector for getSalesReversalTrxID callbacks, cached in cb_getSalesReversalTrxID.
		/// </summary>
		static Delegate GetGetSalesReversalTrxIDHandler ()
		{
			if (cb_getSalesReversalTrxID == null)
				cb_getSalesReversalTrxID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSalesReversalTrxID);
			return cb_getSalesReversalTrxID;
		}

		/// <summary>
		/// Java-to-managed read of SalesReversalTrxID, returning a new JNI string.
		/// </summary>
		static IntPtr n_GetSalesReversalTrxID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever the managed property returns, including an override's value, is what Java
			// receives.
			return JNIEnv.NewString (__this.SalesReversalTrxID);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setSalesReversalTrxID(String) callbacks.
		/// </summary>
		static Delegate GetSetSalesReversalTrxID_Ljava_lang_String_Handler ()
		{
			if (cb_setSalesReversalTrxID_Ljava_lang_String_ == null)
				cb_setSalesReversalTrxID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSalesReversalTrxID_Ljava_lang_String_);
			return cb_setSalesReversalTrxID_Ljava_lang_String_;
		}

		/// <summary>
		/// Applies Java's string to the managed SalesReversalTrxID property.
		/// </summary>
		static void n_SetSalesReversalTrxID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_salesReversalTrxID)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed argument: DoNotTransfer leaves its release to the JNI caller.
			string salesReversalTrxID = JNIEnv.GetString (native_salesReversalTrxID, JniHandleOwnership.DoNotTransfer);
			__this.SalesReversalTrxID = salesReversalTrxID;
		}
#pragma warning restore 0169
	}
}
