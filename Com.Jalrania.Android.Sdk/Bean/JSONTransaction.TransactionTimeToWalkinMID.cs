/*
 * Exposes five string properties of a Java transaction object to managed code, and lets Java call
 * back into managed overrides of them. Each getter and setter looks up its JNI method ID once and
 * keeps it in a static field, then calls the Java method on this object's Handle, converting
 * between Java and .NET strings. The n_ methods run the other way: Java reaches them through
 * delegates that the Get...Handler methods create once and cache. Each one finds the managed
 * wrapper for the Java object and assigns or reads the virtual property, so a managed subclass
 * override answers calls made from Java.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean
{
	public partial class JSONTransaction : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='getTransactionTime' and count(parameter)=0]"
		public virtual unsafe string TransactionTime {
			// The Register attribute ties this getter to the Java method name and signature, and
			// names the handler method the runtime uses to build the Java-to-managed callback for
			// a subclass.
			[Register ("getTransactionTime", "()Ljava/lang/String;", "GetGetTransactionTimeHandler")]
			get {
				// The ID is resolved only on the first call and reused afterwards, because a JNI
				// method ID stays valid while its class is loaded.
				if (id_getTransactionTime == IntPtr.Zero)
					id_getTransactionTime = JNIEnv.GetMethodID (class_ref, "getTransactionTime", "()Ljava/lang/String;");
				// For an object of exactly this binding type, a normal virtual call is made. For a
				// managed subclass, the Java implementation is called non-virtually on
				// ThresholdClass, so the call reaches Java code instead of dispatching back into
				// the managed override and recursing forever.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTransactionTime), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransactionTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Registers the setter under the Java name and signature, with the handler name the
			// runtime uses when a subclass overrides it.
			[Register ("setTransactionTime", "(Ljava/lang/String;)V", "GetSetTransactionTime_Ljava_lang_String_Handler")]
			set {
				// The setter caches its own method ID, separate from the getter's, because the
				// signatures differ.
				if (id_setTransactionTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setTransactionTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTransactionTime", "(Ljava/lang/String;)V");
				// NewString creates a Java string as a local reference that this method owns and
				// must release.
				IntPtr native_transactionTime = JNIEnv.NewString (value);
				try {
					// The one-element argument array is stack-allocated and is valid only for the
					// call made below in this block.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_transactionTime);
					// This is the same dispatch choice as in the getter, so a subclass setter that
					// calls base reaches the Java setter rather than itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTransactionTime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransactionTime", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The finally block frees the local reference even when the Java call throws.
					// Otherwise repeated sets would fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_transactionTime);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Java invokes this when its code calls setTransactionTime on the Java peer of a managed
		/// object.
		/// </summary>
		static void n_SetTransactionTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionTime)
		{
			// DoNotTransfer is used because the this-reference and the argument belong to the Java
			// caller's frame, so the callback must not delete them.
			JSONTransaction __this = global::Java.Lang.Object.GetObject<JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string transactionTime = JNIEnv.GetString (native_transactionTime, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs a subclass override if one exists. The
			// base setter then reaches Java non-virtually, so nothing loops.
			__this.TransactionTime = transactionTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='getVoidedBy' and count(parameter)=0]"
		public virtual unsafe string VoidedBy {
			// The Register entry makes GetGetVoidedByHandler the connector Java uses when a
			// managed subclass overrides this getter.
			[Register ("getVoidedBy", "()Ljava/lang/String;", "GetGetVoidedByHandler")]
			get {
				if (id_getVoidedBy == IntPtr.Zero)
					id_getVoidedBy = JNIEnv.GetMethodID (class_ref, "getVoidedBy", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which copies
				// the text and releases the reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVoidedBy), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVoidedBy", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVoidedBy", "(Ljava/lang/String;)V", "GetSetVoidedBy_Ljava_lang_String_Handler")]
			set {
				if (id_setVoidedBy_Ljava_lang_String_ == IntPtr.Zero)
					id_setVoidedBy_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVoidedBy", "(Ljava/lang/String;)V");
				// The Java string made here lives only until the finally block below deletes it.
				IntPtr native_voidedBy = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_voidedBy);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setVoidedBy_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVoidedBy", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The reference is released whether the Java setter returns or throws.
					JNIEnv.DeleteLocalRef (native_voidedBy);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and kept in a static field, so every
		/// registration reuses one instance. JNINativeWrapper wraps n_GetVoidedBy so it can be
		/// called from native code.
		/// </summary>
		static Delegate GetGetVoidedByHandler ()
		{
			if (cb_getVoidedBy == null)
				cb_getVoidedBy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVoidedBy);
			return cb_getVoidedBy;
		}

		/// <summary>
		/// Java calls this when it reads voidedBy from the peer of a managed subclass. The result
		/// goes through the virtual property.
		/// </summary>
		static IntPtr n_GetVoidedBy (IntPtr jnienv, IntPtr native__this)
		{
			JSONTransaction __this = global::Java.Lang.Object.GetObject<JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString returns a new local reference to the Java caller, and the JVM frees it
			// when this native call returns.
			return JNIEnv.NewString (__this.VoidedBy);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setter's callback delegate the same way as the getter's, keyed by its own
		/// static field.
		/// </summary>
		static Delegate GetSetVoidedBy_Ljava_lang_String_Handler ()
		{
			if (cb_setVoidedBy_Ljava_lang_String_ == null)
				cb_setVoidedBy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVoidedBy_Ljava_lang_String_);
			return cb_setVoidedBy_Ljava_lang_String_;
		}

		static void n_SetVoidedBy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_voidedBy)
		{
			// The wrapper is looked up without taking ownership of the Java this-reference.
			JSONTransaction __this = global::Java.Lang.Object.GetObject<JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a .NET string without deleting the caller's
			// reference.
			string voidedBy = JNIEnv.GetString (native_voidedBy, JniHandleOwnership.DoNotTransfer);
			__this.VoidedBy = voidedBy;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='getVoidedDate' and count(parameter)=0]"
		public virtual unsafe string VoidedDate {
			[Register ("getVoidedDate", "()Ljava/lang/String;", "GetGetVoidedDateHandler")]
			get {
				if (id_getVoidedDate == IntPtr.Zero)
					id_getVoidedDate = JNIEnv.GetMethodID (class_ref, "getVoidedDate", "()Ljava/lang/String;");
				// A subclass instance takes the non-virtual branch, which resolves the ID on
				// ThresholdClass at each call instead of using the cached one.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVoidedDate), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVoidedDate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVoidedDate", "(Ljava/lang/String;)V", "GetSetVoidedDate_Ljava_lang_String_Handler")]
			set {
				if (id_setVoidedDate_Ljava_lang_String_ == IntPtr.Zero)
					id_setVoidedDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVoidedDate", "(Ljava/lang/String;)V");
				// A local reference is created for the new date text and released in the finally
				// block.
				IntPtr native_voidedDate = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_voidedDate);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setVoidedDate_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVoidedDate", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_voidedDate);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The first call builds and stores the delegate, and every later call returns the stored
		/// one.
		/// </summary>
		static Delegate GetGetVoidedDateHandler ()
		{
			if (cb_getVoidedDate == null)
				cb_getVoidedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVoidedDate);
			return cb_getVoidedDate;
		}

		static IntPtr n_GetVoidedDate (IntPtr jnienv, IntPtr native__this)
		{
			JSONTransaction __this = global::Java.Lang.Object.GetObject<JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a Java string reference for the Java caller.
			return JNIEnv.NewString (__this.VoidedDate);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetVoidedDate_Ljava_lang_String_Handler ()
		{
			if (cb_setVoidedDate_Ljava_lang_String_ == null)
				cb_setVoidedDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVoidedDate_Ljava_lang_String_);
			return cb_setVoidedDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes a Java-side setVoidedDate on a managed subclass's peer into the managed property.
		/// </summary>
		static void n_SetVoidedDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_voidedDate)
		{
			JSONTransaction __this = global::Java.Lang.Object.GetObject<JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string voidedDate = JNIEnv.GetString (native_voidedDate, JniHandleOwnership.DoNotTransfer);
			__this.VoidedDate = voidedDate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='getVoidedTime' and count(parameter)=0]"
		public virtual unsafe string VoidedTime {
			[Register ("getVoidedTime", "()Ljava/lang/String;", "GetGetVoidedTimeHandler")]
			get {
				if (id_getVoidedTime == IntPtr.Zero)
					id_getVoidedTime = JNIEnv.GetMethodID (class_ref, "getVoidedTime", "()Ljava/lang/String;");
				// The branch choice keeps a managed override from being re-entered when it calls
				// the base getter.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVoidedTime), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVoidedTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVoidedTime", "(Ljava/lang/String;)V", "GetSetVoidedTime_Ljava_lang_String_Handler")]
			set {
				if (id_setVoidedTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setVoidedTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVoidedTime", "(Ljava/lang/String;)V");
				IntPtr native_voidedTime = JNIEnv.NewString (value);
				try {
					// The argument array holds the handle of the new Java string, the only
					// parameter of setVoidedTime.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_voidedTime);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setVoidedTime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVoidedTime", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_voidedTime);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetVoidedTimeHandler ()
		{
			if (cb_getVoidedTime == null)
				cb_getVoidedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVoidedTime);
			return cb_getVoidedTime;
		}

		/// <summary>
		/// The property read here may itself call back into Java through the base getter.
		/// </summary>
		static IntPtr n_GetVoidedTime (IntPtr jnienv, IntPtr native__this)
		{
			JSONTransaction __this = global::Java.Lang.Object.GetObject<JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VoidedTime);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetVoidedTime_Ljava_lang_String_Handler ()
		{
			if (cb_setVoidedTime_Ljava_lang_String_ == null)
				cb_setVoidedTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVoidedTime_Ljava_lang_String_);
			return cb_setVoidedTime_Ljava_lang_String_;
		}

		static void n_SetVoidedTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_voidedTime)
		{
			JSONTransaction __this = global::Java.Lang.Object.GetObject<JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is copied before assignment, so the caller's reference is left for Java
			// to manage.
			string voidedTime = JNIEnv.GetString (native_voidedTime, JniHandleOwnership.DoNotTransfer);
			__this.VoidedTime = voidedTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='getWalkinMID' and count(parameter)=0]"
		public virtual unsafe string WalkinMID {
			[Register ("getWalkinMID", "()Ljava/lang/String;", "GetGetWalkinMIDHandler")]
			get {
				// The getWalkinMID ID is cached after the first lookup against class_ref.
				if (id_getWalkinMID == IntPtr.Zero)
					id_getWalkinMID = JNIEnv.GetMethodID (class_ref, "getWalkinMID", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWalkinMID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWalkinMID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWalkinMID", "(Ljava/lang/String;)V", "GetSetWalkinMID_Ljava_lang_String_Handler")]
			set {
				if (id_setWalkinMID_Ljava_lang_String_ == IntPtr.Zero)
					id_setWalkinMID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWalkinMID", "(Ljava/lang/String;)V");
				IntPtr native_walkinMID = JNIEnv.NewString (value);
				try {
					// The argument buffer is on the stack, so no heap allocation occurs per set.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_walkinMID);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setWalkinMID_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWalkinMID", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the Java string for WalkinMID once the call has finished or failed.
					JNIEnv.DeleteLocalRef (native_walkinMID);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate that the runtime registers for getWalkinMID when a subclass
		/// overrides it.
		/// </summary>
		static Delegate GetGetWalkinMIDHandler ()
		{
			if (cb_getWalkinMID == null)
				cb_getWalkinMID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWalkinMID);
			return cb_getWalkinMID;
		}

		static IntPtr n_GetWalkinMID (IntPtr jnienv, IntPtr native__this)
		{
			JSONTransaction __this = global::Java.Lang.Object.GetObject<JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned reference becomes the Java method's result, and the JVM deletes it
			// after return.
			return JNIEnv.NewString (__this.WalkinMID);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetWalkinMID_Ljava_lang_String_Handler ()
		{
			if (cb_setWalkinMID_Ljava_lang_String_ == null)
				cb_setWalkinMID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWalkinMID_Ljava_lang_String_);
			return cb_setWalkinMID_Ljava_lang_String_;
		}

		static void n_SetWalkinMID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_walkinMID)
		{
			// Finds or creates the managed wrapper for the Java peer, so the assignment below
			// reaches the right object.
			JSONTransaction __this = global::Java.Lang.Object.GetObject<JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string walkinMID = JNIEnv.GetString (native_walkinMID, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual WalkinMID property, so a subclass override runs before any
			// call into Java.
			__this.WalkinMID = walkinMID;
		}
#pragma warning restore 0169
	}
}
