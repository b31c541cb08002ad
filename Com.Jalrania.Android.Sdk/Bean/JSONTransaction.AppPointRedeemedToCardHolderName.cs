/*
 * Exposes eight string properties of a Java transaction object to managed code over JNI, alongside
 * static connector methods that carry calls coming from Java back into managed code. A managed
 * read or write looks up the Java method ID once and caches it in a static id_ field. It then
 * calls the Java method virtually, or non-virtually on ThresholdClass when the instance is a
 * managed subclass. Calls from Java enter through the static n_ methods, whose delegates are built
 * on first request by the handler methods named in each Register attribute and kept in cb_ fields.
 * Every string crossing the boundary becomes a JNI local reference: setters release theirs in a
 * finally block, and getters pass theirs to JNIEnv.GetString with TransferLocalRef so it is
 * disposed there.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {

	public partial class JSONTransaction {

#pragma warning disable 0169
		/// <summary>
		/// Named by the AppPointRedeemed setter's Register attribute. It builds the JNI-callable
		/// delegate for n_SetAppPointRedeemed_Ljava_lang_String_ on first request and keeps it in
		/// cb_, so later requests return the same instance.
		/// </summary>
		static Delegate GetSetAppPointRedeemed_Ljava_lang_String_Handler ()
		{
			// The Action<IntPtr, IntPtr, IntPtr> shape matches a JNI void method with one object
			// argument: the JNIEnv pointer, the Java receiver, and the string reference.
			if (cb_setAppPointRedeemed_Ljava_lang_String_ == null)
				cb_setAppPointRedeemed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppPointRedeemed_Ljava_lang_String_);
			return cb_setAppPointRedeemed_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setAppPointRedeemed on an object with a managed peer. It converts
		/// both references to managed values and assigns through the virtual property, so a managed
		/// override of AppPointRedeemed receives the value.
		/// </summary>
		private static void n_SetAppPointRedeemed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appPointRedeemed)
		{
			// DoNotTransfer is used because the receiver and argument references belong to the
			// calling Java frame and must not be deleted by managed code.
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appPointRedeemed = JNIEnv.GetString (native_appPointRedeemed, JniHandleOwnership.DoNotTransfer);
			__this.AppPointRedeemed = appPointRedeemed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds no managed state. Every read and write goes to the Java object behind Handle
		/// through getAppPointRedeemed and setAppPointRedeemed.
		/// </summary>
		public virtual unsafe string AppPointRedeemed {
			[Register ("getAppPointRedeemed", "()Ljava/lang/String;", "GetGetAppPointRedeemedHandler")] get
			{
				// IntPtr.Zero marks an ID that has not been looked up yet. The first access
				// resolves it against class_ref, and later accesses reuse it.
				if (id_getAppPointRedeemed == IntPtr.Zero)
					id_getAppPointRedeemed = JNIEnv.GetMethodID (class_ref, "getAppPointRedeemed", "()Ljava/lang/String;");
				// The exact-type test chooses the dispatch. For a plain JSONTransaction, GetType()
				// equals ThresholdType and the virtual call lets the Java object's own method run.
				// For a managed subclass that overrides this property and calls base, a virtual
				// call would go through Java back into that override, so the else branch calls
				// ThresholdClass's method non-virtually instead.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppPointRedeemed), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppPointRedeemed", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Ties this setter to Java's setAppPointRedeemed(String) and names the handler that
			// supplies the Java-to-managed connector for it.
			[Register ("setAppPointRedeemed", "(Ljava/lang/String;)V", "GetSetAppPointRedeemed_Ljava_lang_String_Handler")] set
			{
				if (id_setAppPointRedeemed_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppPointRedeemed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppPointRedeemed", "(Ljava/lang/String;)V");
				// Creates a new Java string as a local reference, which this method owns until the
				// finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Uses a one-slot argument buffer on the stack, matching the single String
					// parameter in the "(Ljava/lang/String;)V" signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Follows the same virtual versus non-virtual rule as the getter, so a managed
					// override assigning through base does not loop back into itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppPointRedeemed_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppPointRedeemed", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even when the Java call throws, so each set releases exactly the one
					// local reference it created.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// The Func&lt;IntPtr, IntPtr, IntPtr&gt; shape fits a JNI method with no arguments
		/// returning an object: environment, receiver, and the returned string reference.
		/// </summary>
		static Delegate GetGetAppStatusHandler ()
		{
			if (cb_getAppStatus == null)
				cb_getAppStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppStatus);
			return cb_getAppStatus;
		}

		/// <summary>
		/// Runs when Java calls getAppStatus on a managed peer. It reads the virtual AppStatus, so
		/// a managed override supplies the value, and returns a fresh Java string whose local
		/// reference goes back to the JNI caller rather than being deleted here.
		/// </summary>
		private static IntPtr n_GetAppStatus (IntPtr jnienv, IntPtr native__this)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppStatus);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for Java-to-managed setAppStatus calls once and caches it in
		/// cb_setAppStatus_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetAppStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setAppStatus_Ljava_lang_String_ == null)
				cb_setAppStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppStatus_Ljava_lang_String_);
			return cb_setAppStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership, then stores it through the
		/// managed AppStatus setter.
		/// </summary>
		private static void n_SetAppStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appStatus)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appStatus = JNIEnv.GetString (native_appStatus, JniHandleOwnership.DoNotTransfer);
			__this.AppStatus = appStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's getAppStatus and setAppStatus. The handlers for calls from Java are
		/// the two static methods just above.
		/// </summary>
		public virtual unsafe string AppStatus {
			[Register ("getAppStatus", "()Ljava/lang/String;", "GetGetAppStatusHandler")] get
			{
				// Resolves the getter's ID lazily against class_ref, as the other properties in
				// this class do.
				if (id_getAppStatus == IntPtr.Zero)
					id_getAppStatus = JNIEnv.GetMethodID (class_ref, "getAppStatus", "()Ljava/lang/String;");
				// For an instance created directly as JSONTransaction, CallObjectMethod dispatches
				// virtually. For an instance of a managed subclass, the else branch fetches the ID
				// from ThresholdClass on this call and invokes that class's implementation. A null
				// Java result comes back as a null managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppStatus), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppStatus", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Registers the setter under setAppStatus(String) with its connector handler.
			[Register ("setAppStatus", "(Ljava/lang/String;)V", "GetSetAppStatus_Ljava_lang_String_Handler")] set
			{
				if (id_setAppStatus_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppStatus", "(Ljava/lang/String;)V");
				// This local reference is owned by the setter and is deleted in the finally block
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// A managed subclass takes the non-virtual path, so the Java base
					// implementation stores the value.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppStatus_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppStatus", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument string whether or not the Java call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the connector that lets Java's getApplicationCryptogram reach
		/// the managed property.
		/// </summary>
		static Delegate GetGetApplicationCryptogramHandler ()
		{
			if (cb_getApplicationCryptogram == null)
				cb_getApplicationCryptogram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationCryptogram);
			return cb_getApplicationCryptogram;
		}

		/// <summary>
		/// Reads the managed ApplicationCryptogram and returns it to Java as a new string reference
		/// owned by the caller.
		/// </summary>
		private static IntPtr n_GetApplicationCryptogram (IntPtr jnienv, IntPtr native__this)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApplicationCryptogram);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Creates the setter connector once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetSetApplicationCryptogram_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationCryptogram_Ljava_lang_String_ == null)
				cb_setApplicationCryptogram_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationCryptogram_Ljava_lang_String_);
			return cb_setApplicationCryptogram_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java's setApplicationCryptogram. The argument reference stays owned by Java.
		/// </summary>
		private static void n_SetApplicationCryptogram_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationCryptogram)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string applicationCryptogram = JNIEnv.GetString (native_applicationCryptogram, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationCryptogram = applicationCryptogram;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's getApplicationCryptogram and setApplicationCryptogram.
		/// </summary>
		public virtual unsafe string ApplicationCryptogram {
			[Register ("getApplicationCryptogram", "()Ljava/lang/String;", "GetGetApplicationCryptogramHandler")] get
			{
				// Caches the getter's method ID in a static field after the first lookup.
				if (id_getApplicationCryptogram == IntPtr.Zero)
					id_getApplicationCryptogram = JNIEnv.GetMethodID (class_ref, "getApplicationCryptogram", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which disposes
				// it after copying the characters into a managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApplicationCryptogram), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationCryptogram", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Binds the setter to Java's setApplicationCryptogram(String).
			[Register ("setApplicationCryptogram", "(Ljava/lang/String;)V", "GetSetApplicationCryptogram_Ljava_lang_String_Handler")] set
			{
				if (id_setApplicationCryptogram_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationCryptogram_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApplicationCryptogram", "(Ljava/lang/String;)V");
				// Converts the managed value into a Java local reference for the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// An exact match with ThresholdType means no managed override exists, so a
					// virtual call is used.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApplicationCryptogram_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationCryptogram", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the local reference even if the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Caches the connector for Java-to-managed getApplicationLabel calls in
		/// cb_getApplicationLabel.
		/// </summary>
		static Delegate GetGetApplicationLabelHandler ()
		{
			if (cb_getApplicationLabel == null)
				cb_getApplicationLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationLabel);
			return cb_getApplicationLabel;
		}

		/// <summary>
		/// Returns the managed ApplicationLabel to Java as a newly created string reference.
		/// </summary>
		private static IntPtr n_GetApplicationLabel (IntPtr jnienv, IntPtr native__this)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApplicationLabel);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the setApplicationLabel connector on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetSetApplicationLabel_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationLabel_Ljava_lang_String_ == null)
				cb_setApplicationLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationLabel_Ljava_lang_String_);
			return cb_setApplicationLabel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side setApplicationLabel lands here and assigns through the virtual managed setter.
		/// </summary>
		private static void n_SetApplicationLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationLabel)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string applicationLabel = JNIEnv.GetString (native_applicationLabel, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationLabel = applicationLabel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's getApplicationLabel and setApplicationLabel.
		/// </summary>
		public virtual unsafe string ApplicationLabel {
			[Register ("getApplicationLabel", "()Ljava/lang/String;", "GetGetApplicationLabelHandler")] get
			{
				// Looks the method up once against class_ref and keeps the ID in
				// id_getApplicationLabel.
				if (id_getApplicationLabel == IntPtr.Zero)
					id_getApplicationLabel = JNIEnv.GetMethodID (class_ref, "getApplicationLabel", "()Ljava/lang/String;");
				// Subclass instances use the non-virtual path so that a base call from an override
				// does not re-enter that override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApplicationLabel), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationLabel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Binds the setter to Java's setApplicationLabel(String).
			[Register ("setApplicationLabel", "(Ljava/lang/String;)V", "GetSetApplicationLabel_Ljava_lang_String_Handler")] set
			{
				if (id_setApplicationLabel_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationLabel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApplicationLabel", "(Ljava/lang/String;)V");
				// Local reference created here and freed in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Chooses virtual or non-virtual dispatch by the exact runtime type, as the
					// getter does.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApplicationLabel_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationLabel", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument reference whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that Java uses to call the managed ApprovalCode getter.
		/// </summary>
		static Delegate GetGetApprovalCodeHandler ()
		{
			if (cb_getApprovalCode == null)
				cb_getApprovalCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApprovalCode);
			return cb_getApprovalCode;
		}

		/// <summary>
		/// Converts the managed ApprovalCode into a Java string for the calling frame.
		/// </summary>
		private static IntPtr n_GetApprovalCode (IntPtr jnienv, IntPtr native__this)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApprovalCode);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setApprovalCode connector in cb_setApprovalCode_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetApprovalCode_Ljava_lang_String_Handler ()
		{
			if (cb_setApprovalCode_Ljava_lang_String_ == null)
				cb_setApprovalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApprovalCode_Ljava_lang_String_);
			return cb_setApprovalCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives Java's setApprovalCode call and stores the converted string through the managed
		/// property.
		/// </summary>
		private static void n_SetApprovalCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_approvalCode)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string approvalCode = JNIEnv.GetString (native_approvalCode, JniHandleOwnership.DoNotTransfer);
			__this.ApprovalCode = approvalCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's getApprovalCode and setApprovalCode.
		/// </summary>
		public virtual unsafe string ApprovalCode {
			[Register ("getApprovalCode", "()Ljava/lang/String;", "GetGetApprovalCodeHandler")] get
			{
				// Method ID for getApprovalCode, resolved once against class_ref.
				if (id_getApprovalCode == IntPtr.Zero)
					id_getApprovalCode = JNIEnv.GetMethodID (class_ref, "getApprovalCode", "()Ljava/lang/String;");
				// Plain instances dispatch virtually; managed subclasses call ThresholdClass's
				// method directly.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApprovalCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApprovalCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Binds the setter to Java's setApprovalCode(String).
			[Register ("setApprovalCode", "(Ljava/lang/String;)V", "GetSetApprovalCode_Ljava_lang_String_Handler")] set
			{
				if (id_setApprovalCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setApprovalCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApprovalCode", "(Ljava/lang/String;)V");
				// The string passed to Java is a local reference owned by this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Uses the same exact-type dispatch rule as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApprovalCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApprovalCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the local reference after the call, including when the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the connector for Java's getApprovedCurrencyCode.
		/// </summary>
		static Delegate GetGetApprovedCurrencyCodeHandler ()
		{
			if (cb_getApprovedCurrencyCode == null)
				cb_getApprovedCurrencyCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApprovedCurrencyCode);
			return cb_getApprovedCurrencyCode;
		}

		/// <summary>
		/// Reads the managed ApprovedCurrencyCode and returns a new Java string reference to the
		/// caller.
		/// </summary>
		private static IntPtr n_GetApprovedCurrencyCode (IntPtr jnienv, IntPtr native__this)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApprovedCurrencyCode);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Creates the setApprovedCurrencyCode connector once and reuses it afterwards.
		/// </summary>
		static Delegate GetSetApprovedCurrencyCode_Ljava_lang_String_Handler ()
		{
			if (cb_setApprovedCurrencyCode_Ljava_lang_String_ == null)
				cb_setApprovedCurrencyCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApprovedCurrencyCode_Ljava_lang_String_);
			return cb_setApprovedCurrencyCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setApprovedCurrencyCode enters here without passing ownership of its references.
		/// </summary>
		private static void n_SetApprovedCurrencyCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_approvedCurrencyCode)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string approvedCurrencyCode = JNIEnv.GetString (native_approvedCurrencyCode, JniHandleOwnership.DoNotTransfer);
			__this.ApprovedCurrencyCode = approvedCurrencyCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's getApprovedCurrencyCode and setApprovedCurrencyCode.
		/// </summary>
		public virtual unsafe string ApprovedCurrencyCode {
			[Register ("getApprovedCurrencyCode", "()Ljava/lang/String;", "GetGetApprovedCurrencyCodeHandler")] get
			{
				// Resolves the method ID on first access and caches it statically.
				if (id_getApprovedCurrencyCode == IntPtr.Zero)
					id_getApprovedCurrencyCode = JNIEnv.GetMethodID (class_ref, "getApprovedCurrencyCode", "()Ljava/lang/String;");
				// A managed subclass goes to the else branch and calls the Java base method
				// non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApprovedCurrencyCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApprovedCurrencyCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Binds the setter to Java's setApprovedCurrencyCode(String).
			[Register ("setApprovedCurrencyCode", "(Ljava/lang/String;)V", "GetSetApprovedCurrencyCode_Ljava_lang_String_Handler")] set
			{
				if (id_setApprovedCurrencyCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setApprovedCurrencyCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApprovedCurrencyCode", "(Ljava/lang/String;)V");
				// Creates a local reference that the finally block releases.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Virtual dispatch only when the runtime type is exactly ThresholdType.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApprovedCurrencyCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApprovedCurrencyCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the argument reference regardless of how the call ended.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the connector delegate for Java-side getBatchNo calls.
		/// </summary>
		static Delegate GetGetBatchNoHandler ()
		{
			if (cb_getBatchNo == null)
				cb_getBatchNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBatchNo);
			return cb_getBatchNo;
		}

		/// <summary>
		/// Returns the managed BatchNo to Java as a new string reference.
		/// </summary>
		private static IntPtr n_GetBatchNo (IntPtr jnienv, IntPtr native__this)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BatchNo);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setBatchNo connector after first creation.
		/// </summary>
		static Delegate GetSetBatchNo_Ljava_lang_String_Handler ()
		{
			if (cb_setBatchNo_Ljava_lang_String_ == null)
				cb_setBatchNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBatchNo_Ljava_lang_String_);
			return cb_setBatchNo_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java's setBatchNo by assigning the converted string through the virtual managed
		/// property.
		/// </summary>
		private static void n_SetBatchNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_batchNo)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string batchNo = JNIEnv.GetString (native_batchNo, JniHandleOwnership.DoNotTransfer);
			__this.BatchNo = batchNo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's getBatchNo and setBatchNo.
		/// </summary>
		public virtual unsafe string BatchNo {
			[Register ("getBatchNo", "()Ljava/lang/String;", "GetGetBatchNoHandler")] get
			{
				// Looks up the getBatchNo ID once against class_ref.
				if (id_getBatchNo == IntPtr.Zero)
					id_getBatchNo = JNIEnv.GetMethodID (class_ref, "getBatchNo", "()Ljava/lang/String;");
				// The exact-type test keeps a base call from a managed override from recursing
				// through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBatchNo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBatchNo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Binds the setter to Java's setBatchNo(String).
			[Register ("setBatchNo", "(Ljava/lang/String;)V", "GetSetBatchNo_Ljava_lang_String_Handler")] set
			{
				if (id_setBatchNo_Ljava_lang_String_ == IntPtr.Zero)
					id_setBatchNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBatchNo", "(Ljava/lang/String;)V");
				// The local reference for the new BatchNo value is owned by this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Uses the same dispatch choice as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBatchNo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBatchNo", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the local reference even on failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Creates the getCardHolderName connector on first request and caches it in
		/// cb_getCardHolderName.
		/// </summary>
		static Delegate GetGetCardHolderNameHandler ()
		{
			if (cb_getCardHolderName == null)
				cb_getCardHolderName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardHolderName);
			return cb_getCardHolderName;
		}

		/// <summary>
		/// Reads the managed CardHolderName and hands a new Java string to the calling frame.
		/// </summary>
		private static IntPtr n_GetCardHolderName (IntPtr jnienv, IntPtr native__this)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardHolderName);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the setCardHolderName connector once; later calls return the cached delegate.
		/// </summary>
		static Delegate GetSetCardHolderName_Ljava_lang_String_Handler ()
		{
			if (cb_setCardHolderName_Ljava_lang_String_ == null)
				cb_setCardHolderName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardHolderName_Ljava_lang_String_);
			return cb_setCardHolderName_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java's setCardHolderName. It converts the argument without taking ownership
		/// and assigns through the managed setter.
		/// </summary>
		private static void n_SetCardHolderName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardHolderName)
		{
			Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cardHolderName = JNIEnv.GetString (native_cardHolderName, JniHandleOwnership.DoNotTransfer);
			__this.CardHolderName = cardHolderName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's getCardHolderName and setCardHolderName, following the same pattern
		/// as every other property here.
		/// </summary>
		public virtual unsafe string CardHolderName {
			[Register ("getCardHolderName", "()Ljava/lang/String;", "GetGetCardHolderNameHandler")] get
			{
				// Caches the getter's method ID after the first lookup against class_ref.
				if (id_getCardHolderName == IntPtr.Zero)
					id_getCardHolderName = JNIEnv.GetMethodID (class_ref, "getCardHolderName", "()Ljava/lang/String;");
				// Plain instances call virtually; managed subclasses call ThresholdClass's
				// getCardHolderName non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCardHolderName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCardHolderName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Binds the setter to Java's setCardHolderName(String).
			[Register ("setCardHolderName", "(Ljava/lang/String;)V", "GetSetCardHolderName_Ljava_lang_String_Handler")] set
			{
				if (id_setCardHolderName_Ljava_lang_String_ == IntPtr.Zero)
					id_setCardHolderName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCardHolderName", "(Ljava/lang/String;)V");
				// Allocates the Java string argument as a local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The same exact-type rule decides between virtual and non-virtual invocation.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCardHolderName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCardHolderName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument reference after the call, whether it returned or threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
