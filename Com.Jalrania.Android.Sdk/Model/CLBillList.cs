/*
 * Wraps the Java class CLBillList and its nested BillStatus enum so managed code can create bill
 * objects and read or write their fields through JNI. Each property getter and setter looks up its
 * Java method ID once, keeps it in a static field, then calls the Java accessor on the object's
 * handle, converting strings, boxed integers and enum objects between the two runtimes. When the
 * instance is a managed subclass, calls go non-virtually to the Java implementation. The n_
 * callbacks, handed out by the handler methods named in the Register attributes, let Java calls on
 * a subclass's Java object reach the managed overrides. BillStatus exposes the Java enum constants
 * and its valueOf and values methods the same way.
 */
using System;
using Android.Runtime;
namespace Com.Jalrania.Android.Sdk.Model
{
	/// <summary>
	/// Binds this type to the Java class of that name; DoNotGenerateAcw=true means no Java callable
	/// wrapper is emitted for it, because the Java class already exists and is used directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/model/CLBillList", DoNotGenerateAcw=true)]
	public class CLBillList : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class, zero until class_ref is first read; every method ID
		/// and constructor lookup below starts from it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns the stored
				// reference on later reads, so the class lookup runs once per process.
				return JNIEnv.FindClass ("com/jalrania/android/sdk/model/CLBillList", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose own implementations are called non-virtually when the object is a
		/// managed subclass; see the GetType checks in each accessor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor: equality means the object is exactly
		/// CLBillList, so plain virtual JNI calls are used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLBillList); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected CLBillList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, zero until the first CLBillList is
		/// created through this path.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CLBillList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means a Java object is already bound to this wrapper, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java instance must be of the subclass's own Java
				// type, so that accessors it overrides call back into managed code; it is
				// therefore created by type and signature rather than through CLBillList's
				// constructor ID.
				if (GetType () != typeof (CLBillList)) {
					// StartCreateInstance returns a local reference, and TransferLocalRef lets
					// SetHandle take ownership of it instead of leaking or double-freeing it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after the handle is set, so anything it calls
					// can already find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up on first use and reused; only the exact-type
				// path needs it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same split as the subclass path: allocate, bind the handle, then run the Java
				// constructor.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the Java constructor taking (String, long, String), zero until first used.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_JLjava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;JLjava/lang/String;)V", "")]
		public unsafe CLBillList (string? merchantTxid, long amount, string? currencyCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both Java strings are created before the try so the finally block can release them
			// on every exit, including the early return for subclasses.
			IntPtr native_merchantTxid = JNIEnv.NewString (merchantTxid);
			IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
			try {
				// Arguments go in Java parameter order on the stack; for (\"T-1\", 250, \"EUR\")
				// slot 0 holds the Java string for \"T-1\", slot 1 the jlong 250 and slot 2 the
				// Java string for \"EUR\".
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_merchantTxid);
				__args [1] = new JValue (amount);
				__args [2] = new JValue (native_currencyCode);
				// Same subclass rule as the no-argument constructor: the Java object must be of
				// the subclass's Java type, with the same three arguments passed along.
				if (GetType () != typeof (CLBillList)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;JLjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;JLjava/lang/String;)V", __args);
					return;
				}

				// Looked up once and reused for later exact-type constructions.
				if (id_ctor_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;JLjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_JLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_JLjava_lang_String_, __args);
			} finally {
				// The local string references are released whether the Java constructor succeeded
				// or threw; if Java keeps the strings it holds its own references, so releasing
				// these does not lose them.
				JNIEnv.DeleteLocalRef (native_merchantTxid);
				JNIEnv.DeleteLocalRef (native_currencyCode);
			}
		}

		/// <summary>
		/// Delegate for n_GetAmount, created on first request and then reused.
		/// </summary>
		static Delegate cb_getAmount;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Amount's getter; the runtime asks
		/// for it when a managed subclass overrides Amount so Java getAmount calls can be routed to
		/// n_GetAmount.
		/// </summary>
		static Delegate GetGetAmountHandler ()
		{
			if (cb_getAmount == null)
				cb_getAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAmount);
			return cb_getAmount;
		}

		/// <summary>
		/// Runs when Java calls getAmount on a managed subclass's Java object; it finds the managed
		/// wrapper for native__this and reads the virtual Amount, so the subclass override supplies
		/// the value.
		/// </summary>
		static long n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this; the wrapper only
			// borrows it.
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for n_SetAmount_J, the Java-to-managed path for setAmount.
		/// </summary>
		static Delegate cb_setAmount_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the setter's Register attribute; builds the delegate once and hands
		/// it to the runtime for native registration.
		/// </summary>
		static Delegate GetSetAmount_JHandler ()
		{
			if (cb_setAmount_J == null)
				cb_setAmount_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAmount_J);
			return cb_setAmount_J;
		}

		/// <summary>
		/// Runs when Java calls setAmount(long) on a managed subclass's Java object; the long
		/// arrives as a plain value, so no reference handling is needed.
		/// </summary>
		static void n_SetAmount_J (IntPtr jnienv, IntPtr native__this, long amount)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Amount = amount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getAmount and setAmount, each looked up on its first use.
		/// </summary>
		static IntPtr id_getAmount;
		static IntPtr id_setAmount_J;
		/// <summary>
		/// Maps to a Java long (signature J), so the full 64-bit range passes through unchanged.
		/// </summary>
		public virtual unsafe long Amount {
			[Register ("getAmount", "()J", "GetGetAmountHandler")]
			get {
				// Cached on first use; later reads skip the lookup.
				if (id_getAmount == IntPtr.Zero)
					id_getAmount = JNIEnv.GetMethodID (class_ref, "getAmount", "()J");
				try {

					// Exact type: an ordinary virtual call. Subclass: a virtual call would hit the
					// subclass's Java override, which calls back into this property's managed
					// override and could loop, so the call goes non-virtually to CLBillList's own
					// getAmount. That branch looks up its method ID on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getAmount);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAmount", "()J"));
				} finally {
				}
			}
			[Register ("setAmount", "(J)V", "GetSetAmount_JHandler")]
			set {
				if (id_setAmount_J == IntPtr.Zero)
					id_setAmount_J = JNIEnv.GetMethodID (class_ref, "setAmount", "(J)V");
				try {
					// One stack slot carries the long argument; there is no Java object to release
					// afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same exact-type versus subclass choice as the getter, using the non-virtual
					// call to avoid re-entering a managed override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAmount_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAmount", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for n_GetAmountExtra, built on first request.
		/// </summary>
		static Delegate cb_getAmountExtra;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AmountExtra's getter, used by the runtime when a subclass overrides it.
		/// </summary>
		static Delegate GetGetAmountExtraHandler ()
		{
			if (cb_getAmountExtra == null)
				cb_getAmountExtra = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAmountExtra);
			return cb_getAmountExtra;
		}

		/// <summary>
		/// Returns the managed override's Integer to Java; ToLocalJniHandle gives Java a fresh
		/// local reference of its own.
		/// </summary>
		static IntPtr n_GetAmountExtra (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AmountExtra);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for n_SetAmountExtra_Ljava_lang_Integer_, built on first request.
		/// </summary>
		static Delegate cb_setAmountExtra_Ljava_lang_Integer_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AmountExtra's setter, handed to the runtime for a subclass's native
		/// registration.
		/// </summary>
		static Delegate GetSetAmountExtra_Ljava_lang_Integer_Handler ()
		{
			if (cb_setAmountExtra_Ljava_lang_Integer_ == null)
				cb_setAmountExtra_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAmountExtra_Ljava_lang_Integer_);
			return cb_setAmountExtra_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java passes the Integer as a reference it still owns, so it is wrapped with
		/// DoNotTransfer and then assigned through the virtual property.
		/// </summary>
		static void n_SetAmountExtra_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amountExtra)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The as cast leaves the value null if the reference does not resolve to an Integer
			// wrapper.
			global::Java.Lang.Integer? amountExtra = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_amountExtra, JniHandleOwnership.DoNotTransfer) as global::Java.Lang.Integer;
			__this.AmountExtra = amountExtra;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getAmountExtra and setAmountExtra, looked up on first use.
		/// </summary>
		static IntPtr id_getAmountExtra;
		static IntPtr id_setAmountExtra_Ljava_lang_Integer_;
		/// <summary>
		/// Unlike Amount this is a boxed java.lang.Integer, so it can be null; callers pass a
		/// Java.Lang.Integer object rather than a raw number.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer? AmountExtra {
			[Register ("getAmountExtra", "()Ljava/lang/Integer;", "GetGetAmountExtraHandler")]
			get {
				if (id_getAmountExtra == IntPtr.Zero)
					id_getAmountExtra = JNIEnv.GetMethodID (class_ref, "getAmountExtra", "()Ljava/lang/Integer;");
				try {

					// GetObject with TransferLocalRef takes over the local reference returned by
					// the Java call, so no separate release is needed.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getAmountExtra), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAmountExtra", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAmountExtra", "(Ljava/lang/Integer;)V", "GetSetAmountExtra_Ljava_lang_Integer_Handler")]
			set {
				if (id_setAmountExtra_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setAmountExtra_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setAmountExtra", "(Ljava/lang/Integer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The Integer is passed by its existing handle; no new local reference is made
					// here, so the finally block has nothing to release.
					__args [0] = new JValue (value);
					// Exact type uses a virtual call; a subclass reaches CLBillList's Java setter
					// non-virtually to avoid calling back into its own override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAmountExtra_Ljava_lang_Integer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAmountExtra", "(Ljava/lang/Integer;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for n_GetBillID, built on first request.
		/// </summary>
		static Delegate cb_getBillID;
#pragma warning disable 0169
		/// <summary>
		/// Connector for BillID's getter, named by its Register attribute.
		/// </summary>
		static Delegate GetGetBillIDHandler ()
		{
			if (cb_getBillID == null)
				cb_getBillID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillID);
			return cb_getBillID;
		}

		/// <summary>
		/// Converts the managed override's string into a new Java string; Java receives it as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetBillID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BillID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for n_SetBillID_Ljava_lang_String_, built on first request.
		/// </summary>
		static Delegate cb_setBillID_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for BillID's setter, named by its Register attribute.
		/// </summary>
		static Delegate GetSetBillID_Ljava_lang_String_Handler ()
		{
			if (cb_setBillID_Ljava_lang_String_ == null)
				cb_setBillID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBillID_Ljava_lang_String_);
			return cb_setBillID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the string reference it owns; GetString copies the text into a managed
		/// string with DoNotTransfer, leaving the reference with the caller.
		/// </summary>
		static void n_SetBillID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billID)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? billID = JNIEnv.GetString (native_billID, JniHandleOwnership.DoNotTransfer);
			__this.BillID = billID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getBillID and setBillID, each looked up on first use.
		/// </summary>
		static IntPtr id_getBillID;
		static IntPtr id_setBillID_Ljava_lang_String_;
		public virtual unsafe string? BillID {
			[Register ("getBillID", "()Ljava/lang/String;", "GetGetBillIDHandler")]
			get {
				if (id_getBillID == IntPtr.Zero)
					id_getBillID = JNIEnv.GetMethodID (class_ref, "getBillID", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef copies the returned Java string into a
					// managed string and releases the local reference in the same step.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBillID), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBillID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBillID", "(Ljava/lang/String;)V", "GetSetBillID_Ljava_lang_String_Handler")]
			set {
				if (id_setBillID_Ljava_lang_String_ == IntPtr.Zero)
					id_setBillID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBillID", "(Ljava/lang/String;)V");
				// A new Java string local reference is made from the managed value and must be
				// released in the finally block below.
				IntPtr native_billID = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_billID);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBillID_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBillID", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released on every exit, including when the Java setter throws, so repeated
					// sets do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_billID);
				}
			}
		}

		/// <summary>
		/// The members from here to ProductPicture repeat BillID's string pattern: delegate,
		/// connector, n_ callbacks, cached IDs, then the property.
		/// </summary>
		static Delegate cb_getClientTransactionTimeZone;
#pragma warning disable 0169
		static Delegate GetGetClientTransactionTimeZoneHandler ()
		{
			if (cb_getClientTransactionTimeZone == null)
				cb_getClientTransactionTimeZone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientTransactionTimeZone);
			return cb_getClientTransactionTimeZone;
		}

		/// <summary>
		/// Returns the subclass override's value to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetClientTransactionTimeZone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ClientTransactionTimeZone);
		}
#pragma warning restore 0169

		static Delegate cb_setClientTransactionTimeZone_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClientTransactionTimeZone_Ljava_lang_String_Handler ()
		{
			if (cb_setClientTransactionTimeZone_Ljava_lang_String_ == null)
				cb_setClientTransactionTimeZone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClientTransactionTimeZone_Ljava_lang_String_);
			return cb_setClientTransactionTimeZone_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string with DoNotTransfer and assigns it through the virtual
		/// property.
		/// </summary>
		static void n_SetClientTransactionTimeZone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientTransactionTimeZone)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? clientTransactionTimeZone = JNIEnv.GetString (native_clientTransactionTimeZone, JniHandleOwnership.DoNotTransfer);
			__this.ClientTransactionTimeZone = clientTransactionTimeZone;
		}
#pragma warning restore 0169

		static IntPtr id_getClientTransactionTimeZone;
		static IntPtr id_setClientTransactionTimeZone_Ljava_lang_String_;
		/// <summary>
		/// Carried as a plain string; this wrapper does not parse or check a time zone format.
		/// </summary>
		public virtual unsafe string? ClientTransactionTimeZone {
			[Register ("getClientTransactionTimeZone", "()Ljava/lang/String;", "GetGetClientTransactionTimeZoneHandler")]
			get {
				if (id_getClientTransactionTimeZone == IntPtr.Zero)
					id_getClientTransactionTimeZone = JNIEnv.GetMethodID (class_ref, "getClientTransactionTimeZone", "()Ljava/lang/String;");
				try {

					// Exact type calls virtually; a subclass calls CLBillList's Java getter
					// non-virtually so its override is not re-entered.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getClientTransactionTimeZone), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClientTransactionTimeZone", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setClientTransactionTimeZone", "(Ljava/lang/String;)V", "GetSetClientTransactionTimeZone_Ljava_lang_String_Handler")]
			set {
				if (id_setClientTransactionTimeZone_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientTransactionTimeZone_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClientTransactionTimeZone", "(Ljava/lang/String;)V");
				// The Java copy of the value is created here and released in the finally block.
				IntPtr native_clientTransactionTimeZone = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_clientTransactionTimeZone);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setClientTransactionTimeZone_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClientTransactionTimeZone", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientTransactionTimeZone);
				}
			}
		}

		/// <summary>
		/// Same delegate and connector pattern for CreatedDate.
		/// </summary>
		static Delegate cb_getCreatedDate;
#pragma warning disable 0169
		static Delegate GetGetCreatedDateHandler ()
		{
			if (cb_getCreatedDate == null)
				cb_getCreatedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreatedDate);
			return cb_getCreatedDate;
		}

		/// <summary>
		/// Hands the override's string to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCreatedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CreatedDate);
		}
#pragma warning restore 0169

		static Delegate cb_setCreatedDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCreatedDate_Ljava_lang_String_Handler ()
		{
			if (cb_setCreatedDate_Ljava_lang_String_ == null)
				cb_setCreatedDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCreatedDate_Ljava_lang_String_);
			return cb_setCreatedDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming Java string copied with DoNotTransfer and set through the virtual property.
		/// </summary>
		static void n_SetCreatedDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_createdDate)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? createdDate = JNIEnv.GetString (native_createdDate, JniHandleOwnership.DoNotTransfer);
			__this.CreatedDate = createdDate;
		}
#pragma warning restore 0169

		static IntPtr id_getCreatedDate;
		static IntPtr id_setCreatedDate_Ljava_lang_String_;
		/// <summary>
		/// A plain string; no date parsing is done on either side of this wrapper.
		/// </summary>
		public virtual unsafe string? CreatedDate {
			[Register ("getCreatedDate", "()Ljava/lang/String;", "GetGetCreatedDateHandler")]
			get {
				if (id_getCreatedDate == IntPtr.Zero)
					id_getCreatedDate = JNIEnv.GetMethodID (class_ref, "getCreatedDate", "()Ljava/lang/String;");
				try {

					// Virtual call for the exact type, non-virtual call on the Java class for
					// subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCreatedDate), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedDate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCreatedDate", "(Ljava/lang/String;)V", "GetSetCreatedDate_Ljava_lang_String_Handler")]
			set {
				if (id_setCreatedDate_Ljava_lang_String_ == IntPtr.Zero)
					id_setCreatedDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCreatedDate", "(Ljava/lang/String;)V");
				// Local Java string for the argument, released in the finally block.
				IntPtr native_createdDate = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_createdDate);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCreatedDate_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedDate", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_createdDate);
				}
			}
		}

		/// <summary>
		/// Same delegate and connector pattern for CreatedTime.
		/// </summary>
		static Delegate cb_getCreatedTime;
#pragma warning disable 0169
		static Delegate GetGetCreatedTimeHandler ()
		{
			if (cb_getCreatedTime == null)
				cb_getCreatedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreatedTime);
			return cb_getCreatedTime;
		}

		/// <summary>
		/// Hands the override's string to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCreatedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CreatedTime);
		}
#pragma warning restore 0169

		static Delegate cb_setCreatedTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCreatedTime_Ljava_lang_String_Handler ()
		{
			if (cb_setCreatedTime_Ljava_lang_String_ == null)
				cb_setCreatedTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCreatedTime_Ljava_lang_String_);
			return cb_setCreatedTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming Java string copied with DoNotTransfer and set through the virtual property.
		/// </summary>
		static void n_SetCreatedTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_createdTime)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? createdTime = JNIEnv.GetString (native_createdTime, JniHandleOwnership.DoNotTransfer);
			__this.CreatedTime = createdTime;
		}
#pragma warning restore 0169

		static IntPtr id_getCreatedTime;
		static IntPtr id_setCreatedTime_Ljava_lang_String_;
		/// <summary>
		/// A plain string, stored separately from CreatedDate; this wrapper does not join or check
		/// the two.
		/// </summary>
		public virtual unsafe string? CreatedTime {
			[Register ("getCreatedTime", "()Ljava/lang/String;", "GetGetCreatedTimeHandler")]
			get {
				if (id_getCreatedTime == IntPtr.Zero)
					id_getCreatedTime = JNIEnv.GetMethodID (class_ref, "getCreatedTime", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCreatedTime), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCreatedTime", "(Ljava/lang/String;)V", "GetSetCreatedTime_Ljava_lang_String_Handler")]
			set {
				if (id_setCreatedTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setCreatedTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCreatedTime", "(Ljava/lang/String;)V");
				// Local Java string for the argument, released in the finally block.
				IntPtr native_createdTime = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_createdTime);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCreatedTime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedTime", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_createdTime);
				}
			}
		}

		/// <summary>
		/// Same delegate and connector pattern for CurrencyCode.
		/// </summary>
		static Delegate cb_getCurrencyCode;
#pragma warning disable 0169
		static Delegate GetGetCurrencyCodeHandler ()
		{
			if (cb_getCurrencyCode == null)
				cb_getCurrencyCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrencyCode);
			return cb_getCurrencyCode;
		}

		/// <summary>
		/// Hands the override's string to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCurrencyCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CurrencyCode);
		}
#pragma warning restore 0169

		static Delegate cb_setCurrencyCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCurrencyCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrencyCode_Ljava_lang_String_ == null)
				cb_setCurrencyCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrencyCode_Ljava_lang_String_);
			return cb_setCurrencyCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming Java string copied with DoNotTransfer and set through the virtual property.
		/// </summary>
		static void n_SetCurrencyCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currencyCode)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? currencyCode = JNIEnv.GetString (native_currencyCode, JniHandleOwnership.DoNotTransfer);
			__this.CurrencyCode = currencyCode;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrencyCode;
		static IntPtr id_setCurrencyCode_Ljava_lang_String_;
		/// <summary>
		/// The three-argument constructor also takes a currencyCode argument; this property reads
		/// and writes through the Java getter and setter.
		/// </summary>
		public virtual unsafe string? CurrencyCode {
			[Register ("getCurrencyCode", "()Ljava/lang/String;", "GetGetCurrencyCodeHandler")]
			get {
				if (id_getCurrencyCode == IntPtr.Zero)
					id_getCurrencyCode = JNIEnv.GetMethodID (class_ref, "getCurrencyCode", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrencyCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrencyCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCurrencyCode", "(Ljava/lang/String;)V", "GetSetCurrencyCode_Ljava_lang_String_Handler")]
			set {
				if (id_setCurrencyCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setCurrencyCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrencyCode", "(Ljava/lang/String;)V");
				// Local Java string for the argument, released in the finally block.
				IntPtr native_currencyCode = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_currencyCode);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCurrencyCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrencyCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_currencyCode);
				}
			}
		}

		/// <summary>
		/// Same delegate and connector pattern for Description.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Hands the override's string to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming Java string copied with DoNotTransfer and set through the virtual property.
		/// </summary>
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			__this.Description = description;
		}
#pragma warning restore 0169

		static IntPtr id_getDescription;
		static IntPtr id_setDescription_Ljava_lang_String_;
		public virtual unsafe string? Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				if (id_setDescription_Ljava_lang_String_ == IntPtr.Zero)
					id_setDescription_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDescription", "(Ljava/lang/String;)V");
				// Local Java string for the argument, released in the finally block.
				IntPtr native_description = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_description);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDescription_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDescription", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_description);
				}
			}
		}

		/// <summary>
		/// Same delegate and connector pattern for MerchantTxid.
		/// </summary>
		static Delegate cb_getMerchantTxid;
#pragma warning disable 0169
		static Delegate GetGetMerchantTxidHandler ()
		{
			if (cb_getMerchantTxid == null)
				cb_getMerchantTxid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantTxid);
			return cb_getMerchantTxid;
		}

		/// <summary>
		/// Hands the override's string to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMerchantTxid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MerchantTxid);
		}
#pragma warning restore 0169

		static Delegate cb_setMerchantTxid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMerchantTxid_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantTxid_Ljava_lang_String_ == null)
				cb_setMerchantTxid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMerchantTxid_Ljava_lang_String_);
			return cb_setMerchantTxid_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming Java string copied with DoNotTransfer and set through the virtual property.
		/// </summary>
		static void n_SetMerchantTxid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantTxid)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? merchantTxid = JNIEnv.GetString (native_merchantTxid, JniHandleOwnership.DoNotTransfer);
			__this.MerchantTxid = merchantTxid;
		}
#pragma warning restore 0169

		static IntPtr id_getMerchantTxid;
		static IntPtr id_setMerchantTxid_Ljava_lang_String_;
		/// <summary>
		/// The three-argument constructor also takes a merchantTxid argument; this property reads
		/// and writes through the Java getter and setter.
		/// </summary>
		public virtual unsafe string? MerchantTxid {
			[Register ("getMerchantTxid", "()Ljava/lang/String;", "GetGetMerchantTxidHandler")]
			get {
				if (id_getMerchantTxid == IntPtr.Zero)
					id_getMerchantTxid = JNIEnv.GetMethodID (class_ref, "getMerchantTxid", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMerchantTxid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMerchantTxid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMerchantTxid", "(Ljava/lang/String;)V", "GetSetMerchantTxid_Ljava_lang_String_Handler")]
			set {
				if (id_setMerchantTxid_Ljava_lang_String_ == IntPtr.Zero)
					id_setMerchantTxid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMerchantTxid", "(Ljava/lang/String;)V");
				// Local Java string for the argument, released in the finally block.
				IntPtr native_merchantTxid = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_merchantTxid);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMerchantTxid_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMerchantTxid", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_merchantTxid);
				}
			}
		}

		/// <summary>
		/// Same delegate and connector pattern for ProductPicture.
		/// </summary>
		static Delegate cb_getProductPicture;
#pragma warning disable 0169
		static Delegate GetGetProductPictureHandler ()
		{
			if (cb_getProductPicture == null)
				cb_getProductPicture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductPicture);
			return cb_getProductPicture;
		}

		/// <summary>
		/// Hands the override's string to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetProductPicture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ProductPicture);
		}
#pragma warning restore 0169

		static Delegate cb_setProductPicture_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProductPicture_Ljava_lang_String_Handler ()
		{
			if (cb_setProductPicture_Ljava_lang_String_ == null)
				cb_setProductPicture_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProductPicture_Ljava_lang_String_);
			return cb_setProductPicture_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming Java string copied with DoNotTransfer and set through the virtual property.
		/// </summary>
		static void n_SetProductPicture_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productPicture)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? productPicture = JNIEnv.GetString (native_productPicture, JniHandleOwnership.DoNotTransfer);
			__this.ProductPicture = productPicture;
		}
#pragma warning restore 0169

		static IntPtr id_getProductPicture;
		static IntPtr id_setProductPicture_Ljava_lang_String_;
		public virtual unsafe string? ProductPicture {
			[Register ("getProductPicture", "()Ljava/lang/String;", "GetGetProductPictureHandler")]
			get {
				if (id_getProductPicture == IntPtr.Zero)
					id_getProductPicture = JNIEnv.GetMethodID (class_ref, "getProductPicture", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProductPicture), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProductPicture", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setProductPicture", "(Ljava/lang/String;)V", "GetSetProductPicture_Ljava_lang_String_Handler")]
			set {
				if (id_setProductPicture_Ljava_lang_String_ == IntPtr.Zero)
					id_setProductPicture_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProductPicture", "(Ljava/lang/String;)V");
				// Local Java string for the argument, released in the finally block.
				IntPtr native_productPicture = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_productPicture);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setProductPicture_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProductPicture", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_productPicture);
				}
			}
		}

		/// <summary>
		/// Bill status uses get and set methods rather than a property; the delegate and connector
		/// pattern is otherwise the same.
		/// </summary>
		static Delegate cb_getBillStatus;
#pragma warning disable 0169
		static Delegate GetGetBillStatusHandler ()
		{
			if (cb_getBillStatus == null)
				cb_getBillStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillStatus);
			return cb_getBillStatus;
		}

		/// <summary>
		/// Calls the virtual GetBillStatus so a subclass override decides the value, then hands
		/// Java a new local reference to the enum object.
		/// </summary>
		static IntPtr n_GetBillStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetBillStatus ());
		}
#pragma warning restore 0169

		static Delegate cb_setBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_;
#pragma warning disable 0169
		static Delegate GetSetBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_Handler ()
		{
			if (cb_setBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_ == null)
				cb_setBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_);
			return cb_setBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_;
		}

		/// <summary>
		/// Wraps the incoming enum reference without taking ownership and passes it to the virtual
		/// SetBillStatus.
		/// </summary>
		static void n_SetBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billStatus)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLBillList __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus? billStatus = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (native_billStatus, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBillStatus (billStatus);
		}
#pragma warning restore 0169

		static IntPtr id_getBillStatus;
		static IntPtr id_setBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_;
		/// <summary>
		/// The signature uses $ because BillStatus is a nested Java class inside CLBillList.
		/// </summary>
		[Register ("getBillStatus", "()Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;", "GetGetBillStatusHandler")]
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus? GetBillStatus ()
		{
			if (id_getBillStatus == IntPtr.Zero)
				id_getBillStatus = JNIEnv.GetMethodID (class_ref, "getBillStatus", "()Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;");
			try {

				// GetObject takes over the returned local reference and yields the BillStatus
				// wrapper; exact type calls virtually, a subclass calls CLBillList's Java getter
				// non-virtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (JNIEnv.CallObjectMethod  (Handle, id_getBillStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBillStatus", "()Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("setBillStatus", "(Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;)V", "GetSetBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_Handler")]
		public virtual unsafe void SetBillStatus (global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus? billStatus)
		{
			if (id_setBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_ == IntPtr.Zero)
				id_setBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_ = JNIEnv.GetMethodID (class_ref, "setBillStatus", "(Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The enum object is passed by its existing handle, so no reference is created or
				// released here.
				__args [0] = new JValue (billStatus);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBillStatus", "(Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Sealed wrapper for the nested Java enum; managed code obtains its values through the
		/// static properties, ValueOf and Values, not by constructing them.
		/// </summary>
		[global::Android.Runtime.Register ("com/jalrania/android/sdk/model/CLBillList$BillStatus", DoNotGenerateAcw=true)]
		public sealed class BillStatus : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID of the Java CREATED constant, looked up on first read.
			/// </summary>
			static IntPtr CREATED_jfieldId;

			[Register ("CREATED")]
			public static global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus Created {
				get {
					if (CREATED_jfieldId == IntPtr.Zero)
						CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATED", "Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;");
					// The static field is read on every access and returned as a local reference,
					// which GetObject below takes over with TransferLocalRef.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Field ID of the Java FAILED constant, looked up on first read.
			/// </summary>
			static IntPtr FAILED_jfieldId;

			[Register ("FAILED")]
			public static global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus Failed {
				get {
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;");
					// Read fresh each time, then wrapped with ownership of the local reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Field ID of the Java PAID constant, looked up on first read.
			/// </summary>
			static IntPtr PAID_jfieldId;

			[Register ("PAID")]
			public static global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus Paid {
				get {
					if (PAID_jfieldId == IntPtr.Zero)
						PAID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAID", "Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Field ID of the Java REMOVED constant, looked up on first read.
			/// </summary>
			static IntPtr REMOVED_jfieldId;

			[Register ("REMOVED")]
			public static global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus Removed {
				get {
					if (REMOVED_jfieldId == IntPtr.Zero)
						REMOVED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REMOVED", "Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REMOVED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// The enum's own class reference, kept apart from the outer class's; new hides the
			/// inherited member of the same name.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					// FindClass fills java_class_handle on the first read and reuses it
					// afterwards.
					return JNIEnv.FindClass ("com/jalrania/android/sdk/model/CLBillList$BillStatus", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BillStatus); }
			}

			/// <summary>
			/// Internal, so only this assembly and the runtime wrap existing Java enum objects; no
			/// new constants can be made from managed code.
			/// </summary>
			internal BillStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Matches the exact Java constant name: ValueOf(\"PAID\") yields the same value as
			/// Paid, while \"Paid\" matches nothing, and Java's valueOf rejects a name with no
			/// matching constant.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;", "")]
			public static unsafe global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus? ValueOf (string? name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;");
				// The name becomes a Java string local reference, released in the finally block
				// whether or not valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// A static call on the enum class; GetObject takes over the returned
					// reference.
					global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus? __result = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Method ID of the static values method, looked up on first use.
			/// </summary>
			static IntPtr id_values;
			[Register ("values", "()[Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;", "")]
			public static unsafe global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus [] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;");
				// Java values() returns a new array holding every constant; GetArray copies it
				// into a managed BillStatus[] and TransferLocalRef releases the Java array
				// reference.
				return (global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus));
			}
		}
	}
}
