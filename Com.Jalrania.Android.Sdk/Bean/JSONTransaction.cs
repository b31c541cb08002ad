/*
 * Binds a Java bean class so .NET code can get and set its string fields through JNI, and so Java
 * code can reach managed overrides of those accessors. A managed read goes from the property
 * getter to a cached method ID, then a Java call, then a string conversion that frees the returned
 * local reference. A write builds a Java string that a finally block deletes. Java-to-managed
 * calls go through a handler named in each accessor's Register attribute, which wraps an n_ method
 * that finds the managed peer. Method IDs and delegates are static, filled on first use, and
 * looked up against class_ref.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean
{
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/JSONTransaction", DoNotGenerateAcw=true)]
	public partial class JSONTransaction : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the Java class reference; it stays zero until the first class_ref access, when
		/// JNIEnv.FindClass fills it through the ref argument.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once and reuses the cached handle after that. Every GetMethodID
		/// lookup in this class passes this value, so the class must load before any accessor or
		/// the constructor can run.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/JSONTransaction", ref java_class_handle);
			}
		}

		/// <summary>
		/// Accessors give this class to the nonvirtual JNI calls they make for subclass instances,
		/// which pins dispatch to this Java class's own method bodies.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares this with GetType(). Equality means the instance is exactly this
		/// type, so a plain virtual Java call cannot route back into a managed override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (JSONTransaction); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells the wrapper whether
		/// it takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected JSONTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is looked up only on the exact-type
		/// path, and only once.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public JSONTransaction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so the constructor returns
			// instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must get a Java peer of its own generated Java type, not of
			// com/jalrania/android/sdk/bean/JSONTransaction. Otherwise Java code calling overridden
			// getters or setters would never reach the .NET overrides.
			if (GetType () != typeof (JSONTransaction)) {
				// TransferLocalRef hands the new local reference to this wrapper, which turns it
				// into the reference it keeps. The caller then has nothing left to delete.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split so that SetHandle registers the managed peer before the Java
				// constructor runs. Any callback the Java constructor makes into managed code can
				// then find this object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the instance is built directly from the bound class and its cached
			// "()V" constructor ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the constructor on the object that was already allocated and attached by
			// SetHandle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		/// <summary>
		/// Cached delegate for Java-to-managed calls of getAIDICC. The runtime builds it once and
		/// keeps it in this static field.
		/// </summary>
		static Delegate cb_getAIDICC;
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The runtime calls it
		/// when it binds native methods for a Java subclass type, and the delegate it returns makes
		/// Java's getAIDICC land in n_GetAIDICC.
		/// </summary>
		static Delegate GetGetAIDICCHandler ()
		{
			if (cb_getAIDICC == null)
				cb_getAIDICC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAIDICC);
			return cb_getAIDICC;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because native__this belongs to the JNI
		/// call frame. The virtual AIDICC property is read, so a managed override runs here, and
		/// the string goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAIDICC (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AIDICC);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setAIDICC. The "_Ljava_lang_String_" suffix
		/// is the parameter descriptor "Ljava/lang/String;" with "/" and ";" written as "_".
		/// </summary>
		static Delegate cb_setAIDICC_Ljava_lang_String_;
		/// <summary>
		/// Named in the setter's Register attribute. It wraps n_SetAIDICC_Ljava_lang_String_ the
		/// first time it is called.
		/// </summary>
		static Delegate GetSetAIDICC_Ljava_lang_String_Handler ()
		{
			if (cb_setAIDICC_Ljava_lang_String_ == null)
				cb_setAIDICC_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAIDICC_Ljava_lang_String_);
			return cb_setAIDICC_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the borrowed Java string into a .NET string and assigns it through the virtual
		/// setter. DoNotTransfer leaves the argument's reference with the JNI caller.
		/// </summary>
		static void n_SetAIDICC_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_AIDICC)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string AIDICC = JNIEnv.GetString (native_AIDICC, JniHandleOwnership.DoNotTransfer);
			__this.AIDICC = AIDICC;
		}

		/// <summary>
		/// Method IDs for getAIDICC and setAIDICC, looked up on the first access of each accessor
		/// and reused after that.
		/// </summary>
		static IntPtr id_getAIDICC;
		static IntPtr id_setAIDICC_Ljava_lang_String_;
		/// <summary>
		/// Maps to getAIDICC/setAIDICC on the Java object. The property is unsafe only because the
		/// setter stackallocs its JValue argument.
		/// </summary>
		public virtual unsafe string AIDICC {
			[global::Android.Runtime.Register ("getAIDICC", "()Ljava/lang/String;", "GetGetAIDICCHandler")]
			get {
				// The cached ID is used only on the exact-type branch. The subclass branch below
				// looks the method up against ThresholdClass on every call.
				if (id_getAIDICC == IntPtr.Zero)
					id_getAIDICC = JNIEnv.GetMethodID (class_ref, "getAIDICC", "()Ljava/lang/String;");
				// For a subclass, a virtual call would reach the Java wrapper's override, which
				// forwards to n_GetAIDICC and then to this override again. The nonvirtual call
				// runs the base Java body instead, so base.AIDICC in an override does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAIDICC), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAIDICC", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Java signature takes one string and returns void;
			// GetSetAIDICC_Ljava_lang_String_Handler is the handler Java uses to reach a managed
			// override.
			[global::Android.Runtime.Register ("setAIDICC", "(Ljava/lang/String;)V", "GetSetAIDICC_Ljava_lang_String_Handler")]
			set {
				if (id_setAIDICC_Ljava_lang_String_ == IntPtr.Zero)
					id_setAIDICC_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAIDICC", "(Ljava/lang/String;)V");
				// Creates a Java local reference owned by this setter until the finally block
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try makes sure native_value is released even when the Java setter throws.
				try {
					// Exactly one argument slot, matching the single parameter in
					// "(Ljava/lang/String;)V".
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same dispatch choice as the getter: virtual for the exact type, nonvirtual
					// through ThresholdClass for subclasses to avoid calling back into the
					// override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAIDICC_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAIDICC", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Local references last until the JNI frame returns. Deleting here stops
					// repeated sets in one native frame from filling the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// AcquirerBankName uses the same three pieces as AIDICC: a cached handler delegate, an n_
		/// callback pair, and a property that calls Java.
		/// </summary>
		static Delegate cb_getAcquirerBankName;
		static Delegate GetGetAcquirerBankNameHandler ()
		{
			if (cb_getAcquirerBankName == null)
				cb_getAcquirerBankName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcquirerBankName);
			return cb_getAcquirerBankName;
		}

		/// <summary>
		/// Called from Java; reading the virtual AcquirerBankName property is what lets a managed
		/// override supply the value.
		/// </summary>
		static IntPtr n_GetAcquirerBankName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AcquirerBankName);
		}

		static Delegate cb_setAcquirerBankName_Ljava_lang_String_;
		static Delegate GetSetAcquirerBankName_Ljava_lang_String_Handler ()
		{
			if (cb_setAcquirerBankName_Ljava_lang_String_ == null)
				cb_setAcquirerBankName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAcquirerBankName_Ljava_lang_String_);
			return cb_setAcquirerBankName_Ljava_lang_String_;
		}

		/// <summary>
		/// DoNotTransfer: the incoming Java string reference belongs to the caller, so only a
		/// managed copy is kept.
		/// </summary>
		static void n_SetAcquirerBankName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acquirerBankName)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string acquirerBankName = JNIEnv.GetString (native_acquirerBankName, JniHandleOwnership.DoNotTransfer);
			__this.AcquirerBankName = acquirerBankName;
		}

		static IntPtr id_getAcquirerBankName;
		static IntPtr id_setAcquirerBankName_Ljava_lang_String_;
		/// <summary>
		/// Reads and writes go to getAcquirerBankName/setAcquirerBankName on the Java peer rather
		/// than to a managed field, so the Java object holds the value.
		/// </summary>
		public virtual unsafe string AcquirerBankName {
			[global::Android.Runtime.Register ("getAcquirerBankName", "()Ljava/lang/String;", "GetGetAcquirerBankNameHandler")]
			get {
				if (id_getAcquirerBankName == IntPtr.Zero)
					id_getAcquirerBankName = JNIEnv.GetMethodID (class_ref, "getAcquirerBankName", "()Ljava/lang/String;");
				// Exact-type instances use the cached ID; subclasses look up and call the
				// ThresholdClass method nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAcquirerBankName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcquirerBankName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAcquirerBankName", "(Ljava/lang/String;)V", "GetSetAcquirerBankName_Ljava_lang_String_Handler")]
			set {
				if (id_setAcquirerBankName_Ljava_lang_String_ == IntPtr.Zero)
					id_setAcquirerBankName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAcquirerBankName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAcquirerBankName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAcquirerBankName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released in finally so the local reference from NewString is freed whether
					// or not the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ActivePeriod repeats the string accessor pattern; its delegates are created lazily when
		/// the runtime asks for handlers.
		/// </summary>
		static Delegate cb_getActivePeriod;
		static Delegate GetGetActivePeriodHandler ()
		{
			if (cb_getActivePeriod == null)
				cb_getActivePeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivePeriod);
			return cb_getActivePeriod;
		}

		static IntPtr n_GetActivePeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActivePeriod);
		}

		static Delegate cb_setActivePeriod_Ljava_lang_String_;
		static Delegate GetSetActivePeriod_Ljava_lang_String_Handler ()
		{
			if (cb_setActivePeriod_Ljava_lang_String_ == null)
				cb_setActivePeriod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActivePeriod_Ljava_lang_String_);
			return cb_setActivePeriod_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument to a managed string before assignment, so the property setter
		/// below sees a .NET string.
		/// </summary>
		static void n_SetActivePeriod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activePeriod)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string activePeriod = JNIEnv.GetString (native_activePeriod, JniHandleOwnership.DoNotTransfer);
			__this.ActivePeriod = activePeriod;
		}

		static IntPtr id_getActivePeriod;
		static IntPtr id_setActivePeriod_Ljava_lang_String_;
		/// <summary>
		/// Round trip: setting ActivePeriod calls setActivePeriod in Java, and reading it back
		/// calls getActivePeriod, which converts the returned local reference.
		/// </summary>
		public virtual unsafe string ActivePeriod {
			[global::Android.Runtime.Register ("getActivePeriod", "()Ljava/lang/String;", "GetGetActivePeriodHandler")]
			get {
				if (id_getActivePeriod == IntPtr.Zero)
					id_getActivePeriod = JNIEnv.GetMethodID (class_ref, "getActivePeriod", "()Ljava/lang/String;");
				// Branch on exact type keeps managed overrides from being re-entered through Java
				// for subclass instances.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getActivePeriod), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivePeriod", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setActivePeriod", "(Ljava/lang/String;)V", "GetSetActivePeriod_Ljava_lang_String_Handler")]
			set {
				if (id_setActivePeriod_Ljava_lang_String_ == IntPtr.Zero)
					id_setActivePeriod_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setActivePeriod", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setActivePeriod_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActivePeriod", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the Java string created for this set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Address1 follows the same pattern; its IDs and delegate start at zero or null and are
		/// filled on first use.
		/// </summary>
		static Delegate cb_getAddress1;
		static Delegate GetGetAddress1Handler ()
		{
			if (cb_getAddress1 == null)
				cb_getAddress1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress1);
			return cb_getAddress1;
		}

		static IntPtr n_GetAddress1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Address1);
		}

		static Delegate cb_setAddress1_Ljava_lang_String_;
		static Delegate GetSetAddress1_Ljava_lang_String_Handler ()
		{
			if (cb_setAddress1_Ljava_lang_String_ == null)
				cb_setAddress1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAddress1_Ljava_lang_String_);
			return cb_setAddress1_Ljava_lang_String_;
		}

		/// <summary>
		/// The virtual Address1 setter is reached from Java through this method.
		/// </summary>
		static void n_SetAddress1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address1)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string address1 = JNIEnv.GetString (native_address1, JniHandleOwnership.DoNotTransfer);
			__this.Address1 = address1;
		}

		static IntPtr id_getAddress1;
		static IntPtr id_setAddress1_Ljava_lang_String_;
		/// <summary>
		/// A getter followed by a setter costs two JNI calls, because no value is kept on the
		/// managed side.
		/// </summary>
		public virtual unsafe string Address1 {
			[global::Android.Runtime.Register ("getAddress1", "()Ljava/lang/String;", "GetGetAddress1Handler")]
			get {
				if (id_getAddress1 == IntPtr.Zero)
					id_getAddress1 = JNIEnv.GetMethodID (class_ref, "getAddress1", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAddress1), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAddress1", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAddress1", "(Ljava/lang/String;)V", "GetSetAddress1_Ljava_lang_String_Handler")]
			set {
				if (id_setAddress1_Ljava_lang_String_ == IntPtr.Zero)
					id_setAddress1_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAddress1", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAddress1_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAddress1", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument's local reference once setAddress1 has returned or
					// thrown.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler cache for getAddress2, filled on the first GetGetAddress2Handler call.
		/// </summary>
		static Delegate cb_getAddress2;
		static Delegate GetGetAddress2Handler ()
		{
			if (cb_getAddress2 == null)
				cb_getAddress2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress2);
			return cb_getAddress2;
		}

		/// <summary>
		/// Reads the managed Address2 value and returns it to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAddress2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Address2);
		}

		static Delegate cb_setAddress2_Ljava_lang_String_;
		static Delegate GetSetAddress2_Ljava_lang_String_Handler ()
		{
			if (cb_setAddress2_Ljava_lang_String_ == null)
				cb_setAddress2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAddress2_Ljava_lang_String_);
			return cb_setAddress2_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java argument and stores it through the Address2 property.
		/// </summary>
		static void n_SetAddress2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address2)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string address2 = JNIEnv.GetString (native_address2, JniHandleOwnership.DoNotTransfer);
			__this.Address2 = address2;
		}

		/// <summary>
		/// Method ID caches for getAddress2 and setAddress2, each zero until a lookup stores it.
		/// </summary>
		static IntPtr id_getAddress2;
		static IntPtr id_setAddress2_Ljava_lang_String_;

		/// <summary>
		/// Per-member static caches follow one naming rule: cb_ holds a handler delegate, id_ a JNI
		/// method ID, and the suffix after the name encodes the setter's parameter descriptor.
		/// </summary>
		static Delegate cb_getAmountAuthorized;
		static Delegate cb_setAmountAuthorized_Ljava_lang_String_;
		static IntPtr id_getAmountAuthorized;
		static IntPtr id_setAmountAuthorized_Ljava_lang_String_;
		static Delegate cb_getAppBankCode;
		static Delegate cb_setAppBankCode_Ljava_lang_String_;
		static IntPtr id_getAppBankCode;
		static IntPtr id_setAppBankCode_Ljava_lang_String_;
		static Delegate cb_getAppBankName;
		static Delegate cb_setAppBankName_Ljava_lang_String_;
		static IntPtr id_getAppBankName;
		static IntPtr id_setAppBankName_Ljava_lang_String_;
		static Delegate cb_getAppBankRefId;
		static Delegate cb_setAppBankRefId_Ljava_lang_String_;
		static IntPtr id_getAppBankRefId;
		static IntPtr id_setAppBankRefId_Ljava_lang_String_;
		static Delegate cb_getAppDiscountAmount;
		static Delegate cb_setAppDiscountAmount_Ljava_lang_String_;
		static IntPtr id_getAppDiscountAmount;
		static IntPtr id_setAppDiscountAmount_Ljava_lang_String_;
		static Delegate cb_getAppLoyaltyName;
		static Delegate cb_setAppLoyaltyName_Ljava_lang_String_;
		static IntPtr id_getAppLoyaltyName;
		static IntPtr id_setAppLoyaltyName_Ljava_lang_String_;
		static Delegate cb_getAppLoyaltyType;
		static Delegate cb_setAppLoyaltyType_Ljava_lang_String_;
		static IntPtr id_getAppLoyaltyType;
		static IntPtr id_setAppLoyaltyType_Ljava_lang_String_;
		/// <summary>
		/// Only these caches are declared for AppPointRedeemed: the setter delegate and the two
		/// method IDs.
		/// </summary>
		static Delegate cb_setAppPointRedeemed_Ljava_lang_String_;
		static IntPtr id_getAppPointRedeemed;
		static IntPtr id_setAppPointRedeemed_Ljava_lang_String_;
		static Delegate cb_getAppStatus;
		static Delegate cb_setAppStatus_Ljava_lang_String_;
		static IntPtr id_getAppStatus;
		static IntPtr id_setAppStatus_Ljava_lang_String_;
		static Delegate cb_getApplicationCryptogram;
		static Delegate cb_setApplicationCryptogram_Ljava_lang_String_;
		static IntPtr id_getApplicationCryptogram;
		static IntPtr id_setApplicationCryptogram_Ljava_lang_String_;
		static Delegate cb_getApplicationLabel;
		static Delegate cb_setApplicationLabel_Ljava_lang_String_;
		static IntPtr id_getApplicationLabel;
		static IntPtr id_setApplicationLabel_Ljava_lang_String_;
		static Delegate cb_getApprovalCode;
		static Delegate cb_setApprovalCode_Ljava_lang_String_;
		static IntPtr id_getApprovalCode;
		static IntPtr id_setApprovalCode_Ljava_lang_String_;
		static Delegate cb_getApprovedCurrencyCode;
		static Delegate cb_setApprovedCurrencyCode_Ljava_lang_String_;
		static IntPtr id_getApprovedCurrencyCode;
		static IntPtr id_setApprovedCurrencyCode_Ljava_lang_String_;
		static Delegate cb_getBatchNo;
		static Delegate cb_setBatchNo_Ljava_lang_String_;
		static IntPtr id_getBatchNo;
		static IntPtr id_setBatchNo_Ljava_lang_String_;
		static Delegate cb_getCardHolderName;
		static Delegate cb_setCardHolderName_Ljava_lang_String_;
		static IntPtr id_getCardHolderName;
		static IntPtr id_setCardHolderName_Ljava_lang_String_;
		static Delegate cb_getCardType;
		static Delegate cb_setCardType_Ljava_lang_String_;
		static IntPtr id_getCardType;
		static IntPtr id_setCardType_Ljava_lang_String_;
		/// <summary>
		/// Caches for the get/set pair whose Java names are getJalraniaAppID and setJalraniaAppID.
		/// </summary>
		static Delegate cb_getJalraniaAppID;
		static Delegate cb_setJalraniaAppID_Ljava_lang_String_;
		static IntPtr id_getJalraniaAppID;
		static IntPtr id_setJalraniaAppID_Ljava_lang_String_;
		static Delegate cb_getCity;
		static Delegate cb_setCity_Ljava_lang_String_;
		static IntPtr id_getCity;
		static IntPtr id_setCity_Ljava_lang_String_;
		static Delegate cb_getClientTransactionTimeZone;
		static Delegate cb_setClientTransactionTimeZone_Ljava_lang_String_;
		static IntPtr id_getClientTransactionTimeZone;
		static IntPtr id_setClientTransactionTimeZone_Ljava_lang_String_;
		static Delegate cb_getFooterReceiptBank;
		static Delegate cb_setFooterReceiptBank_Ljava_lang_String_;
		static IntPtr id_getFooterReceiptBank;
		static IntPtr id_setFooterReceiptBank_Ljava_lang_String_;
		static Delegate cb_getFooterReceiptMerchant;
		static Delegate cb_setFooterReceiptMerchant_Ljava_lang_String_;
		static IntPtr id_getFooterReceiptMerchant;
		static IntPtr id_setFooterReceiptMerchant_Ljava_lang_String_;
		static Delegate cb_getHostResponseCode;
		static Delegate cb_setHostResponseCode_Ljava_lang_String_;
		static IntPtr id_getHostResponseCode;
		static IntPtr id_setHostResponseCode_Ljava_lang_String_;
		static Delegate cb_getInvoiceNumber;
		static Delegate cb_setInvoiceNumber_Ljava_lang_String_;
		static IntPtr id_getInvoiceNumber;
		static IntPtr id_setInvoiceNumber_Ljava_lang_String_;
		/// <summary>
		/// Caches for the MaskedPAN accessor pair, each holding zero or null until first use.
		/// </summary>
		static Delegate cb_getMaskedPAN;
		static Delegate cb_setMaskedPAN_Ljava_lang_String_;
		static IntPtr id_getMaskedPAN;
		static IntPtr id_setMaskedPAN_Ljava_lang_String_;
		static Delegate cb_getMerchantName;
		static Delegate cb_setMerchantName_Ljava_lang_String_;
		static IntPtr id_getMerchantName;
		static IntPtr id_setMerchantName_Ljava_lang_String_;
		static Delegate cb_getMerchantTransactionId;
		static Delegate cb_setMerchantTransactionId_Ljava_lang_String_;
		static IntPtr id_getMerchantTransactionId;
		static IntPtr id_setMerchantTransactionId_Ljava_lang_String_;
		static Delegate cb_getMid;
		static Delegate cb_setMid_Ljava_lang_String_;
		static IntPtr id_getMid;
		static IntPtr id_setMid_Ljava_lang_String_;
		/// <summary>
		/// Delegate cache for the PaymentType getter.
		/// </summary>
		static Delegate cb_getPaymentType;
		/// <summary>
		/// Unlike the string-valued members, this setter's JNI signature takes a
		/// com/jalrania/android/sdk/bean/TransactionType object.
		/// </summary>
		static Delegate cb_setPaymentType_Lcom_jalrania_android_sdk_bean_TransactionType_;
		/// <summary>
		/// Method ID caches for PaymentType. The setter ID's suffix encodes the TransactionType
		/// object descriptor, not java/lang/String.
		/// </summary>
		static IntPtr id_getPaymentType;
		static IntPtr id_setPaymentType_Lcom_jalrania_android_sdk_bean_TransactionType_;
		static Delegate cb_getPaymentUrl;
		static Delegate cb_setPaymentUrl_Ljava_lang_String_;
		static IntPtr id_getPaymentUrl;
		static IntPtr id_setPaymentUrl_Ljava_lang_String_;
		static Delegate cb_getRREFNo;
		static Delegate cb_setRREFNo_Ljava_lang_String_;
		static IntPtr id_getRREFNo;
		static IntPtr id_setRREFNo_Ljava_lang_String_;
		/// <summary>
		/// Delegate cache for the ResponseCode getter.
		/// </summary>
		static Delegate cb_getResponseCode;
		/// <summary>
		/// This setter's JNI signature takes a com/jalrania/android/sdk/bean/Status object instead
		/// of a string.
		/// </summary>
		static Delegate cb_setResponseCode_Lcom_jalrania_android_sdk_bean_Status_;
		/// <summary>
		/// ID caches for ResponseCode. The setter suffix encodes the Status parameter type, so a
		/// lookup must use that descriptor.
		/// </summary>
		static IntPtr id_getResponseCode;
		static IntPtr id_setResponseCode_Lcom_jalrania_android_sdk_bean_Status_;
		static Delegate cb_getTerminalVerificationResults;
		static Delegate cb_setTerminalVerificationResults_Ljava_lang_String_;
		static IntPtr id_getTerminalVerificationResults;
		static IntPtr id_setTerminalVerificationResults_Ljava_lang_String_;
		static Delegate cb_getTid;
		static Delegate cb_setTid_Ljava_lang_String_;
		static IntPtr id_getTid;
		static IntPtr id_setTid_Ljava_lang_String_;
		static Delegate cb_getTraceNo;
		static Delegate cb_setTraceNo_Ljava_lang_String_;
		static IntPtr id_getTraceNo;
		static IntPtr id_setTraceNo_Ljava_lang_String_;
		/// <summary>
		/// Caches for TransactionCert; the "_Ljava_lang_String_" suffix again means a single string
		/// parameter.
		/// </summary>
		static Delegate cb_getTransactionCert;
		static Delegate cb_setTransactionCert_Ljava_lang_String_;
		static IntPtr id_getTransactionCert;
		static IntPtr id_setTransactionCert_Ljava_lang_String_;
		static Delegate cb_getTransactionDate;
		static Delegate cb_setTransactionDate_Ljava_lang_String_;
		static IntPtr id_getTransactionDate;
		static IntPtr id_setTransactionDate_Ljava_lang_String_;
		static Delegate cb_getTransactionId;
		static Delegate cb_setTransactionId_Ljava_lang_String_;
		static IntPtr id_getTransactionId;
		static IntPtr id_setTransactionId_Ljava_lang_String_;
		static Delegate cb_getTransactionStatus;
		static Delegate cb_setTransactionStatus_Ljava_lang_String_;
		static IntPtr id_getTransactionStatus;
		static IntPtr id_setTransactionStatus_Ljava_lang_String_;
		static Delegate cb_getTransactionTime;
		static Delegate cb_setTransactionTime_Ljava_lang_String_;
		static IntPtr id_getTransactionTime;
		static IntPtr id_setTransactionTime_Ljava_lang_String_;
		/// <summary>
		/// Caches for the Voided* members, grouped in name order with the rest.
		/// </summary>
		static Delegate cb_getVoidedBy;
		static Delegate cb_setVoidedBy_Ljava_lang_String_;
		static IntPtr id_getVoidedBy;
		static IntPtr id_setVoidedBy_Ljava_lang_String_;
		static Delegate cb_getVoidedDate;
		static Delegate cb_setVoidedDate_Ljava_lang_String_;
		static IntPtr id_getVoidedDate;
		static IntPtr id_setVoidedDate_Ljava_lang_String_;
		static Delegate cb_getVoidedTime;
		static Delegate cb_setVoidedTime_Ljava_lang_String_;
		static IntPtr id_getVoidedTime;
		static IntPtr id_setVoidedTime_Ljava_lang_String_;
		/// <summary>
		/// Last cache set, for WalkinMID; like every id_ and cb_ field above, it is static and
		/// shared by all instances.
		/// </summary>
		static Delegate cb_getWalkinMID;
		static Delegate cb_setWalkinMID_Ljava_lang_String_;
		static IntPtr id_getWalkinMID;
		static IntPtr id_setWalkinMID_Ljava_lang_String_;
	}
}
