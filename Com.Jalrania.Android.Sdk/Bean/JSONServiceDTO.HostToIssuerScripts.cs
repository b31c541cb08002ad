/*
 * Exposes the Java JSONServiceDTO bean's properties to managed code and lets Java call back into
 * managed overrides of them. Each managed getter resolves and caches a JNI method ID, calls the
 * Java getter, and turns the returned reference into a managed string or CLHost wrapper. Each
 * string setter builds a Java string, passes it in a one-slot argument buffer, and frees it
 * afterward. For the opposite direction, the handler method named in each Register attribute
 * builds and caches a delegate over an n_ method. That n_ method wraps the Java receiver and reads
 * or writes the managed property. Method IDs and delegates are stored in static fields on first
 * use, so property calls need no setup order.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']"
	public partial class JSONServiceDTO : global::Java.Lang.Object {
		/// <summary>
		/// Reads and writes the Java object's host value through getHost and setHost. The getter
		/// wraps the returned Java reference with TransferLocalRef, so the wrapper takes over the
		/// local reference that the JNI call produced.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLHost Host {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getHost' and count(parameter)=0]"
			[Register ("getHost", "()Lcom/jalrania/android/sdk/model/CLHost;", "GetGetHostHandler")]
			get {
				// A zero ID means getHost has not been resolved against class_ref yet. After the
				// first lookup, later reads reuse the cached ID and skip the lookup.
				if (id_getHost == IntPtr.Zero)
					id_getHost = JNIEnv.GetMethodID (class_ref, "getHost", "()Lcom/jalrania/android/sdk/model/CLHost;");
				// An exact type match means this is the plain binding class, so a normal virtual
				// JNI call is correct. For a managed subclass, the nonvirtual call against
				// ThresholdClass runs the Java implementation directly. A virtual call there would
				// dispatch back into the managed override and could recurse without end.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLHost> (JNIEnv.CallObjectMethod  (Handle, id_getHost), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLHost> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHost", "()Lcom/jalrania/android/sdk/model/CLHost;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter passes the managed wrapper straight into a JValue, with no Java string to
			// build. That is why it needs no try/finally cleanup, unlike the string setters below.
			[Register ("setHost", "(Lcom/jalrania/android/sdk/model/CLHost;)V", "GetSetHost_Lcom_jalrania_android_sdk_model_CLHost_Handler")]
			set {
				// This caches the setter ID separately from the getter ID, because a JNI method ID
				// is tied to one name and signature pair.
				if (id_setHost_Lcom_jalrania_android_sdk_model_CLHost_ == IntPtr.Zero)
					id_setHost_Lcom_jalrania_android_sdk_model_CLHost_ = JNIEnv.GetMethodID (class_ref, "setHost", "(Lcom/jalrania/android/sdk/model/CLHost;)V");
				// One stack slot is enough for the single argument of the
				// (Lcom/jalrania/android/sdk/model/CLHost;)V signature. The memory goes away when
				// the accessor returns, so nothing needs to be freed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Only the exact-type branch uses the cached ID. The subclass branch looks up the
				// ID again on ThresholdClass on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHost_Lcom_jalrania_android_sdk_model_CLHost_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHost", "(Lcom/jalrania/android/sdk/model/CLHost;)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The getHostResponseCode Register attribute names this method as its handler, and it
		/// supplies the delegate Java invokes when that method is routed to managed code. The
		/// delegate is built once and kept in a static field, so every later request returns the
		/// same object. Holding it there also keeps it reachable while Java may still call it.
		/// </summary>
		static Delegate GetGetHostResponseCodeHandler ()
		{
			// The null check is the only guard, so two threads that both see null could each build
			// a delegate. The last assignment wins either way.
			if (cb_getHostResponseCode == null)
				cb_getHostResponseCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostResponseCode);
			return cb_getHostResponseCode;
		}

		/// <summary>
		/// Java calls this with its environment pointer and its own receiver reference whenever
		/// getHostResponseCode is routed to managed code.
		/// </summary>
		static IntPtr n_GetHostResponseCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the Java caller for
			// the duration of the call. Taking ownership would let the wrapper delete a reference
			// Java still uses.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading through the virtual property picks up a managed override if one exists. The
			// result is converted into a new Java string that becomes the return value handed back
			// to Java.
			return JNIEnv.NewString (__this.HostResponseCode);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// This caches the handler for setHostResponseCode. It uses an Action signature because the
		/// Java setter returns void and takes one object argument besides the environment and
		/// receiver.
		/// </summary>
		static Delegate GetSetHostResponseCode_Ljava_lang_String_Handler ()
		{
			if (cb_setHostResponseCode_Ljava_lang_String_ == null)
				cb_setHostResponseCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHostResponseCode_Ljava_lang_String_);
			return cb_setHostResponseCode_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the managed side of Java's setHostResponseCode call. Both incoming references
		/// stay owned by Java.
		/// </summary>
		static void n_SetHostResponseCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostResponseCode)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument is copied into a managed string without taking ownership. The
			// Java reference is left for the caller's frame to release.
			string hostResponseCode = JNIEnv.GetString (native_hostResponseCode, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs any managed override. If there is no
			// override, the base setter below forwards the value to Java's setHostResponseCode.
			__this.HostResponseCode = hostResponseCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by Java's getHostResponseCode and setHostResponseCode. The getter
		/// converts the returned local reference with TransferLocalRef, so the Java string
		/// reference is released once its text has been copied into the managed string.
		/// </summary>
		public virtual unsafe string HostResponseCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getHostResponseCode' and count(parameter)=0]"
			[Register ("getHostResponseCode", "()Ljava/lang/String;", "GetGetHostResponseCodeHandler")]
			get {
				// The cached getter ID starts as zero and is filled on the first read.
				if (id_getHostResponseCode == IntPtr.Zero)
					id_getHostResponseCode = JNIEnv.GetMethodID (class_ref, "getHostResponseCode", "()Ljava/lang/String;");
				// Trace for a managed subclass of JSONServiceDTO that overrides HostResponseCode
				// and calls the base getter. Its type differs from ThresholdType, so the
				// nonvirtual branch calls Java's own getHostResponseCode instead of looping back
				// into the override.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHostResponseCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHostResponseCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter registration pairs setHostResponseCode with the handler above, so
			// Java-side calls on a managed subclass reach the managed property.
			[Register ("setHostResponseCode", "(Ljava/lang/String;)V", "GetSetHostResponseCode_Ljava_lang_String_Handler")]
			set {
				if (id_setHostResponseCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setHostResponseCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHostResponseCode", "(Ljava/lang/String;)V");
				// The Java string created here is a local reference owned by this setter. It must
				// be deleted before returning, which the finally block does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single JValue holds the string reference for the (Ljava/lang/String;)V
					// signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The same exact-type test as the getter chooses between virtual dispatch and
					// a direct call into the Java implementation.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHostResponseCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHostResponseCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Running the delete in finally frees the local reference even if the Java
					// setter throws. Otherwise repeated failing calls on one thread would keep
					// adding entries to the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler backs getIPEK and caches its delegate on first request, following the same
		/// pattern as the HostResponseCode handlers.
		/// </summary>
		static Delegate GetGetIPEKHandler ()
		{
			if (cb_getIPEK == null)
				cb_getIPEK = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIPEK);
			return cb_getIPEK;
		}

		/// <summary>
		/// Returns the managed IPEK value to Java as a new Java string, so a managed override of
		/// IPEK answers Java callers as well.
		/// </summary>
		static IntPtr n_GetIPEK (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IPEK);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate Java uses for setIPEK on a managed subclass.
		/// </summary>
		static Delegate GetSetIPEK_Ljava_lang_String_Handler ()
		{
			if (cb_setIPEK_Ljava_lang_String_ == null)
				cb_setIPEK_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIPEK_Ljava_lang_String_);
			return cb_setIPEK_Ljava_lang_String_;
		}

		/// <summary>
		/// Both the receiver and the string argument are borrowed from Java rather than owned.
		/// </summary>
		static void n_SetIPEK_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iPEK)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string iPEK = JNIEnv.GetString (native_iPEK, JniHandleOwnership.DoNotTransfer);
			// This assignment routes through the virtual IPEK setter, so a subclass override sees
			// the new value first.
			__this.IPEK = iPEK;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property over getIPEK and setIPEK. Reads and writes go straight to the Java
		/// object, and no copy of the value is held on the managed side.
		/// </summary>
		public virtual unsafe string IPEK {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getIPEK' and count(parameter)=0]"
			[Register ("getIPEK", "()Ljava/lang/String;", "GetGetIPEKHandler")]
			get {
				// The getIPEK ID is resolved against class_ref once, then reused.
				if (id_getIPEK == IntPtr.Zero)
					id_getIPEK = JNIEnv.GetMethodID (class_ref, "getIPEK", "()Ljava/lang/String;");
				// For a subclass that overrides IPEK and calls base.IPEK, the nonvirtual call
				// reaches Java's getIPEK directly. A virtual call would land back in the override.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIPEK), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIPEK", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The Register attribute links Java's setIPEK to its handler so calls from Java can
			// reach a managed override.
			[Register ("setIPEK", "(Ljava/lang/String;)V", "GetSetIPEK_Ljava_lang_String_Handler")]
			set {
				// The first write resolves and caches the setIPEK ID.
				if (id_setIPEK_Ljava_lang_String_ == IntPtr.Zero)
					id_setIPEK_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIPEK", "(Ljava/lang/String;)V");
				// This local reference is released in the finally block below, whichever branch
				// runs.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The exact-type test selects virtual dispatch. The else branch resolves the
					// ID on ThresholdClass on each call instead of using the cached one.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIPEK_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIPEK", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The local reference is deleted here even when the Java call fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate Java invokes for getInstallmentCode on a managed subclass.
		/// </summary>
		static Delegate GetGetInstallmentCodeHandler ()
		{
			if (cb_getInstallmentCode == null)
				cb_getInstallmentCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstallmentCode);
			return cb_getInstallmentCode;
		}

		/// <summary>
		/// The receiver is wrapped without taking ownership, and the managed value is returned as a
		/// fresh Java string.
		/// </summary>
		static IntPtr n_GetInstallmentCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InstallmentCode);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The handler for setInstallmentCode is built once, and the same delegate is returned
		/// after that.
		/// </summary>
		static Delegate GetSetInstallmentCode_Ljava_lang_String_Handler ()
		{
			if (cb_setInstallmentCode_Ljava_lang_String_ == null)
				cb_setInstallmentCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstallmentCode_Ljava_lang_String_);
			return cb_setInstallmentCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the new installment code as a borrowed string reference.
		/// </summary>
		static void n_SetInstallmentCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_installmentCode)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This copies the Java text into a managed string so the value outlives the Java
			// argument.
			string installmentCode = JNIEnv.GetString (native_installmentCode, JniHandleOwnership.DoNotTransfer);
			// The value goes through the virtual property, so an override can intercept it before
			// it reaches Java.
			__this.InstallmentCode = installmentCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property over getInstallmentCode and setInstallmentCode. The getter frees its
		/// returned local reference once the text is copied.
		/// </summary>
		public virtual unsafe string InstallmentCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getInstallmentCode' and count(parameter)=0]"
			[Register ("getInstallmentCode", "()Ljava/lang/String;", "GetGetInstallmentCodeHandler")]
			get {
				// The getInstallmentCode ID is looked up once per process and stored.
				if (id_getInstallmentCode == IntPtr.Zero)
					id_getInstallmentCode = JNIEnv.GetMethodID (class_ref, "getInstallmentCode", "()Ljava/lang/String;");
				// The branch choice protects overrides from self-recursion, exactly as in the
				// other getters.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInstallmentCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstallmentCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Java calls to setInstallmentCode on a managed subclass reach the handler named here.
			[Register ("setInstallmentCode", "(Ljava/lang/String;)V", "GetSetInstallmentCode_Ljava_lang_String_Handler")]
			set {
				// The setter ID is cached separately from the getter ID.
				if (id_setInstallmentCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setInstallmentCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInstallmentCode", "(Ljava/lang/String;)V");
				// This setter owns the new Java string until the finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One argument slot matches the single String parameter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Virtual dispatch is used only for the exact binding type.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setInstallmentCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInstallmentCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The local reference is freed whether or not the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate that serves Java's getInvoiceNumber for managed subclasses.
		/// </summary>
		static Delegate GetGetInvoiceNumberHandler ()
		{
			if (cb_getInvoiceNumber == null)
				cb_getInvoiceNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvoiceNumber);
			return cb_getInvoiceNumber;
		}

		/// <summary>
		/// Wraps the borrowed receiver and returns the managed invoice number as a new Java string.
		/// </summary>
		static IntPtr n_GetInvoiceNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InvoiceNumber);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The setInvoiceNumber handler is built only when its cached field is still null.
		/// </summary>
		static Delegate GetSetInvoiceNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setInvoiceNumber_Ljava_lang_String_ == null)
				cb_setInvoiceNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInvoiceNumber_Ljava_lang_String_);
			return cb_setInvoiceNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// The invoice number arrives as a Java string reference that stays owned by the caller.
		/// </summary>
		static void n_SetInvoiceNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invoiceNumber)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Ownership stays with Java while the text is copied into a managed string.
			string invoiceNumber = JNIEnv.GetString (native_invoiceNumber, JniHandleOwnership.DoNotTransfer);
			// The virtual setter runs, so an override takes effect before Java sees the value.
			__this.InvoiceNumber = invoiceNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property over getInvoiceNumber and setInvoiceNumber, read and written live on the
		/// Java object.
		/// </summary>
		public virtual unsafe string InvoiceNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getInvoiceNumber' and count(parameter)=0]"
			[Register ("getInvoiceNumber", "()Ljava/lang/String;", "GetGetInvoiceNumberHandler")]
			get {
				// A zero field means getInvoiceNumber has not been resolved yet.
				if (id_getInvoiceNumber == IntPtr.Zero)
					id_getInvoiceNumber = JNIEnv.GetMethodID (class_ref, "getInvoiceNumber", "()Ljava/lang/String;");
				// A subclass call takes the nonvirtual path so Java's own getter runs.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInvoiceNumber), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInvoiceNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// This registration binds setInvoiceNumber to its handler for calls coming from Java.
			[Register ("setInvoiceNumber", "(Ljava/lang/String;)V", "GetSetInvoiceNumber_Ljava_lang_String_Handler")]
			set {
				// The first assignment resolves and stores the setInvoiceNumber ID.
				if (id_setInvoiceNumber_Ljava_lang_String_ == IntPtr.Zero)
					id_setInvoiceNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInvoiceNumber", "(Ljava/lang/String;)V");
				// This local Java string must be freed after the call, which the finally block
				// guarantees.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same dispatch rule as the getter: virtual for the exact type, nonvirtual
					// through ThresholdClass otherwise.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setInvoiceNumber_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInvoiceNumber", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the reference here keeps repeated setter calls from filling the
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate for Java's getIssuerApplicationData so it is built only once.
		/// </summary>
		static Delegate GetGetIssuerApplicationDataHandler ()
		{
			if (cb_getIssuerApplicationData == null)
				cb_getIssuerApplicationData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIssuerApplicationData);
			return cb_getIssuerApplicationData;
		}

		/// <summary>
		/// Returns the managed IssuerApplicationData as a new Java string, reading the receiver
		/// without taking ownership.
		/// </summary>
		static IntPtr n_GetIssuerApplicationData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IssuerApplicationData);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The setter handler's delegate is stored for reuse after its first creation.
		/// </summary>
		static Delegate GetSetIssuerApplicationData_Ljava_lang_String_Handler ()
		{
			if (cb_setIssuerApplicationData_Ljava_lang_String_ == null)
				cb_setIssuerApplicationData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIssuerApplicationData_Ljava_lang_String_);
			return cb_setIssuerApplicationData_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string and the receiver both belong to the Java caller.
		/// </summary>
		static void n_SetIssuerApplicationData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_issuerApplicationData)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This copies the Java string's text into a managed string.
			string issuerApplicationData = JNIEnv.GetString (native_issuerApplicationData, JniHandleOwnership.DoNotTransfer);
			// Setting the virtual property lets an override act, or forwards the value to Java's
			// setter.
			__this.IssuerApplicationData = issuerApplicationData;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property over getIssuerApplicationData and setIssuerApplicationData. Each access
		/// crosses into Java, and nothing is cached except method IDs.
		/// </summary>
		public virtual unsafe string IssuerApplicationData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getIssuerApplicationData' and count(parameter)=0]"
			[Register ("getIssuerApplicationData", "()Ljava/lang/String;", "GetGetIssuerApplicationDataHandler")]
			get {
				// The getter ID is resolved lazily against class_ref.
				if (id_getIssuerApplicationData == IntPtr.Zero)
					id_getIssuerApplicationData = JNIEnv.GetMethodID (class_ref, "getIssuerApplicationData", "()Ljava/lang/String;");
				// For a managed subclass, the nonvirtual call stops base property reads from
				// re-entering the override.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIssuerApplicationData), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIssuerApplicationData", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Java's setIssuerApplicationData reaches managed code through the handler named here.
			[Register ("setIssuerApplicationData", "(Ljava/lang/String;)V", "GetSetIssuerApplicationData_Ljava_lang_String_Handler")]
			set {
				// The setter ID is looked up on first use only.
				if (id_setIssuerApplicationData_Ljava_lang_String_ == IntPtr.Zero)
					id_setIssuerApplicationData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIssuerApplicationData", "(Ljava/lang/String;)V");
				// This Java string is owned locally and freed in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The exact-type check picks the call kind.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIssuerApplicationData_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIssuerApplicationData", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The local reference is released even on failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate for getIssuerAuthData.
		/// </summary>
		static Delegate GetGetIssuerAuthDataHandler ()
		{
			if (cb_getIssuerAuthData == null)
				cb_getIssuerAuthData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIssuerAuthData);
			return cb_getIssuerAuthData;
		}

		/// <summary>
		/// Wraps the borrowed receiver and returns IssuerAuthData as a new Java string.
		/// </summary>
		static IntPtr n_GetIssuerAuthData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IssuerAuthData);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The delegate for setIssuerAuthData is created once.
		/// </summary>
		static Delegate GetSetIssuerAuthData_Ljava_lang_String_Handler ()
		{
			if (cb_setIssuerAuthData_Ljava_lang_String_ == null)
				cb_setIssuerAuthData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIssuerAuthData_Ljava_lang_String_);
			return cb_setIssuerAuthData_Ljava_lang_String_;
		}

		/// <summary>
		/// The receiver and string argument are borrowed from Java.
		/// </summary>
		static void n_SetIssuerAuthData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_issuerAuthData)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value is copied, leaving the Java reference untouched.
			string issuerAuthData = JNIEnv.GetString (native_issuerAuthData, JniHandleOwnership.DoNotTransfer);
			// The value flows through the virtual setter, so overrides see it first.
			__this.IssuerAuthData = issuerAuthData;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property over getIssuerAuthData and setIssuerAuthData, with the same ownership
		/// handling as the other string properties.
		/// </summary>
		public virtual unsafe string IssuerAuthData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getIssuerAuthData' and count(parameter)=0]"
			[Register ("getIssuerAuthData", "()Ljava/lang/String;", "GetGetIssuerAuthDataHandler")]
			get {
				// The getter ID is cached after its first lookup.
				if (id_getIssuerAuthData == IntPtr.Zero)
					id_getIssuerAuthData = JNIEnv.GetMethodID (class_ref, "getIssuerAuthData", "()Ljava/lang/String;");
				// A subclass takes the nonvirtual branch so Java's getIssuerAuthData runs without
				// re-entering the override.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIssuerAuthData), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIssuerAuthData", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// This registration ties setIssuerAuthData to its handler.
			[Register ("setIssuerAuthData", "(Ljava/lang/String;)V", "GetSetIssuerAuthData_Ljava_lang_String_Handler")]
			set {
				// The setter ID is resolved on first write.
				if (id_setIssuerAuthData_Ljava_lang_String_ == IntPtr.Zero)
					id_setIssuerAuthData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIssuerAuthData", "(Ljava/lang/String;)V");
				// This local Java string is freed in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same virtual-versus-nonvirtual choice as the getter.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIssuerAuthData_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIssuerAuthData", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The reference is freed whether the call succeeds or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate for getIssuerScripts.
		/// </summary>
		static Delegate GetGetIssuerScriptsHandler ()
		{
			if (cb_getIssuerScripts == null)
				cb_getIssuerScripts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIssuerScripts);
			return cb_getIssuerScripts;
		}

		/// <summary>
		/// Wraps the receiver without ownership and returns IssuerScripts as a new Java string.
		/// </summary>
		static IntPtr n_GetIssuerScripts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IssuerScripts);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The setIssuerScripts delegate is built only while its field is null.
		/// </summary>
		static Delegate GetSetIssuerScripts_Ljava_lang_String_Handler ()
		{
			if (cb_setIssuerScripts_Ljava_lang_String_ == null)
				cb_setIssuerScripts_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIssuerScripts_Ljava_lang_String_);
			return cb_setIssuerScripts_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments stay owned by Java for the whole call.
		/// </summary>
		static void n_SetIssuerScripts_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_issuerScripts)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This copies the scripts text into a managed string.
			string issuerScripts = JNIEnv.GetString (native_issuerScripts, JniHandleOwnership.DoNotTransfer);
			// The virtual setter routes the value to an override or on to Java.
			__this.IssuerScripts = issuerScripts;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property over getIssuerScripts and setIssuerScripts, read and written directly on
		/// the Java object.
		/// </summary>
		public virtual unsafe string IssuerScripts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getIssuerScripts' and count(parameter)=0]"
			[Register ("getIssuerScripts", "()Ljava/lang/String;", "GetGetIssuerScriptsHandler")]
			get {
				// The getter ID is stored on first read.
				if (id_getIssuerScripts == IntPtr.Zero)
					id_getIssuerScripts = JNIEnv.GetMethodID (class_ref, "getIssuerScripts", "()Ljava/lang/String;");
				// The nonvirtual branch lets a subclass reach Java's getter without recursion.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIssuerScripts), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIssuerScripts", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Java's setIssuerScripts reaches managed code through the handler named here.
			[Register ("setIssuerScripts", "(Ljava/lang/String;)V", "GetSetIssuerScripts_Ljava_lang_String_Handler")]
			set {
				// The setter ID is resolved once and cached.
				if (id_setIssuerScripts_Ljava_lang_String_ == IntPtr.Zero)
					id_setIssuerScripts_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIssuerScripts", "(Ljava/lang/String;)V");
				// This local Java string is released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Dispatch is chosen by whether this is the exact binding type.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIssuerScripts_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIssuerScripts", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freeing here keeps the local reference table from growing across calls.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate Java uses for getItemDesc.
		/// </summary>
		static Delegate GetGetItemDescHandler ()
		{
			if (cb_getItemDesc == null)
				cb_getItemDesc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemDesc);
			return cb_getItemDesc;
		}

		/// <summary>
		/// Wraps the borrowed receiver and returns the managed ItemDesc value as a new Java string
		/// for the Java caller.
		/// </summary>
		static IntPtr n_GetItemDesc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading through the virtual property lets a subclass override decide the returned
			// description.
			return JNIEnv.NewString (__this.ItemDesc);
		}
#pragma warning restore 0169
	}
}
