/*
 * Exposes a Java payment class to C# as an abstract managed peer that extends CLBasePayment and
 * talks to Java through JNI. Each constructor creates the Java object and binds its handle to this
 * instance, and each property or method looks up its Java method ID once, caches it in a static
 * field, and forwards the call with arguments marshalled into local references that are released
 * afterward. A call uses virtual dispatch only when the runtime type equals ThresholdType, and
 * otherwise makes a nonvirtual call on ThresholdClass. The static n_ callbacks run the other way:
 * Java invokes them through the lazily built delegates named in each Register attribute, and they
 * find the managed peer and call its overridable member.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using Com.Jalrania.Android.Sdk.Bean;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk {
	/// <summary>
	/// Maps this type to the Java class name used by every FindClass and GetMethodID lookup below;
	/// DoNotGenerateAcw means the Java class already exists, so no Android callable wrapper is
	/// produced for this type.
	/// </summary>
	[Register ("com/jalrania/android/sdk/CLRegularPay", DoNotGenerateAcw = true)]
	public abstract class CLRegularPay : CLBasePayment {

		/// <summary>
		/// Holds the Java class reference once class_ref has been read; it stays zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each read passes the cache field by ref to FindClass, so the class lookup happens only
		/// on the first read and later reads return the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/jalrania/android/sdk/CLRegularPay", ref java_class_handle); }
		}

		/// <summary>
		/// The Java class whose method implementations are called directly, without virtual
		/// dispatch, when the managed runtime type is not ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares GetType() with this value to choose between a virtual Java call
		/// and a nonvirtual call on ThresholdClass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (CLRegularPay); }
		}

		/// <summary>
		/// Used when a Java object already exists and the runtime needs a managed peer for it;
		/// transfer tells the base class whether it takes over the passed reference.
		/// </summary>
		protected CLRegularPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up on first use and reused by later constructions of this
		/// exact type.
		/// </summary>
		static IntPtr id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_;
		[Register (".ctor", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V", "")]
		public unsafe CLRegularPay (TransactionType transactionType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so creating
			// another one here would replace it.
			if (Handle != IntPtr.Zero)
			{
				return;
			}

			// The argument block only has to live for the duration of the JNI call, so it is
			// placed on the stack.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (transactionType);
			// A managed subclass needs a Java object of its own Java type, so creation goes by
			// GetType() and the signature string instead of this class's cached constructor ID.
			if (GetType () != typeof (CLRegularPay))
			{
				// TransferLocalRef lets SetHandle take over the local reference from
				// StartCreateInstance, and binding the handle before FinishCreateInstance runs the
				// Java constructor means callbacks made during that constructor already find this
				// managed instance.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrania/android/sdk/bean/TransactionType;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrania/android/sdk/bean/TransactionType;)V", __args);
				return;
			}

			// Looked up only once; the ID stays valid for as long as the class reference does.
			if (id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_ == IntPtr.Zero)
			{
				id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V");
			}
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_, __args);
		}

		static IntPtr id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_Ljava_util_Set_;
		[Register (".ctor", "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;)V", "")]
		public unsafe CLRegularPay (TransactionType transactionType, ICollection<CLCardScheme> validCardSchemes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
			{
				return;
			}

			// The Java constructor expects a java.util.Set, so the managed collection is copied
			// into a new Java Set held by a local reference; the finally block releases it on
			// every return or exception path.
			IntPtr h_validCardSchemes = JavaSet<CLCardScheme>.ToLocalJniHandle (validCardSchemes);
			try
			{
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (transactionType);
				// JNI receives the Java Set's handle, not the managed collection.
				__args [1] = new JValue (h_validCardSchemes);
				if (GetType () != typeof (CLRegularPay))
				{
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;)V", __args);
					return;
				}

				if (id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_Ljava_util_Set_ == IntPtr.Zero)
				{
					id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;)V");
				}
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_Ljava_util_Set_, __args);
			}
			finally
			{
				// This drops only the local reference; anything the Java constructor kept from the
				// Set is still reachable on the Java side.
				JNIEnv.DeleteLocalRef (h_validCardSchemes);
			}
		}

		static IntPtr id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_Ljava_util_Set_Ljava_util_Set_;
		[Register (".ctor", "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;Ljava/util/Set;)V", "")]
		public unsafe CLRegularPay (TransactionType transactionType, ICollection<CLCardScheme> validCardSchemes, ICollection<string> privateLabels) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
			{
				return;
			}

			// Both sets are converted before the try, and each local reference is released in the
			// finally after the Java constructor returns.
			IntPtr h_validCardSchemes = JavaSet<CLCardScheme>.ToLocalJniHandle (validCardSchemes);
			IntPtr h_privateLabels = JavaSet<string>.ToLocalJniHandle (privateLabels);
			try
			{
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (transactionType);
				__args [1] = new JValue (h_validCardSchemes);
				__args [2] = new JValue (h_privateLabels);
				if (GetType () != typeof (CLRegularPay))
				{
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;Ljava/util/Set;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;Ljava/util/Set;)V", __args);
					return;
				}

				if (id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_Ljava_util_Set_Ljava_util_Set_ == IntPtr.Zero)
				{
					id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_Ljava_util_Set_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;Ljava/util/Set;)V");
				}
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_Ljava_util_Set_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrania_android_sdk_bean_TransactionType_Ljava_util_Set_Ljava_util_Set_, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef (h_validCardSchemes);
				JNIEnv.DeleteLocalRef (h_privateLabels);
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls when a managed subclass overrides the PrivateLabels
		/// getter.
		/// </summary>
		static Delegate cb_getPrivateLabels;
		/// <summary>
		/// Named as the connector in the getter's Register attribute; the delegate is built once
		/// and the same instance is returned on every later call.
		/// </summary>
		static Delegate GetGetPrivateLabelsHandler ()
		{
			if (cb_getPrivateLabels == null)
			{
				// Wraps n_GetPrivateLabels so it can be bound to the Java method and invoked from
				// Java as a native method.
				cb_getPrivateLabels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrivateLabels);
			}
			return cb_getPrivateLabels;
		}

		/// <summary>
		/// Java calls this with its environment and object pointers; DoNotTransfer leaves the
		/// object reference with the Java caller, and the returned local Set reference becomes the
		/// Java method's return value.
		/// </summary>
		static IntPtr n_GetPrivateLabels (IntPtr jnienv, IntPtr native__this)
		{
			CLRegularPay __this = Java.Lang.Object.GetObject<CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property here runs any managed override of PrivateLabels.
			return JavaSet<string>.ToLocalJniHandle (__this.PrivateLabels);
		}

		static Delegate cb_setPrivateLabels_Ljava_util_Set_;
		static Delegate GetSetPrivateLabels_Ljava_util_Set_Handler ()
		{
			if (cb_setPrivateLabels_Ljava_util_Set_ == null)
			{
				cb_setPrivateLabels_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrivateLabels_Ljava_util_Set_);
			}
			return cb_setPrivateLabels_Ljava_util_Set_;
		}

		/// <summary>
		/// Called from Java when setPrivateLabels is invoked on an object whose managed type
		/// overrides the setter.
		/// </summary>
		static void n_SetPrivateLabels_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_privateLabels)
		{
			CLRegularPay __this = Java.Lang.Object.GetObject<CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Set as a managed collection without taking over its
			// reference, because the Java caller still owns it.
			ICollection<string> privateLabels = JavaSet<string>.FromJniHandle (native_privateLabels, JniHandleOwnership.DoNotTransfer);
			__this.PrivateLabels = privateLabels;
		}

		/// <summary>
		/// Getter and setter IDs are cached separately and each is filled on its accessor's first
		/// use.
		/// </summary>
		static IntPtr id_getPrivateLabels;
		static IntPtr id_setPrivateLabels_Ljava_util_Set_;
		public virtual unsafe ICollection<string> PrivateLabels {
			[Register ("getPrivateLabels", "()Ljava/util/Set;", "GetGetPrivateLabelsHandler")]
			get
			{
				if (id_getPrivateLabels == IntPtr.Zero)
				{
					id_getPrivateLabels = JNIEnv.GetMethodID (class_ref, "getPrivateLabels", "()Ljava/util/Set;");
				}

				// When the runtime type is exactly ThresholdType, a normal virtual Java call is
				// made, so Java picks the implementation.
				if (GetType () == ThresholdType)
				{
					// TransferLocalRef hands the local reference returned by the call to the
					// wrapper, which then owns it.
					return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPrivateLabels), JniHandleOwnership.TransferLocalRef);
				}
				// For a managed subclass the Java implementation on ThresholdClass is called
				// nonvirtually, so a managed override that calls base does not loop back into
				// itself through Java dispatch; this path looks the method ID up on every call
				// instead of caching it.
				return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrivateLabels", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPrivateLabels", "(Ljava/util/Set;)V", "GetSetPrivateLabels_Ljava_util_Set_Handler")]
			set
			{
				if (id_setPrivateLabels_Ljava_util_Set_ == IntPtr.Zero)
				{
					id_setPrivateLabels_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setPrivateLabels", "(Ljava/util/Set;)V");
				}

				// The managed value is copied into a new Java Set local reference, which the
				// finally block deletes once the Java setter has returned.
				IntPtr native_value = JavaSet<string>.ToLocalJniHandle (value);
				try
				{
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
					{
						JNIEnv.CallVoidMethod (Handle, id_setPrivateLabels_Ljava_util_Set_, __args);
						return;
					}
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrivateLabels", "(Ljava/util/Set;)V"), __args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getValidCardSchemes;
		static Delegate GetGetValidCardSchemesHandler ()
		{
			if (cb_getValidCardSchemes == null)
			{
				cb_getValidCardSchemes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValidCardSchemes);
			}
			return cb_getValidCardSchemes;
		}

		static IntPtr n_GetValidCardSchemes (IntPtr jnienv, IntPtr native__this)
		{
			CLRegularPay __this = Java.Lang.Object.GetObject<CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<CLCardScheme>.ToLocalJniHandle (__this.ValidCardSchemes);
		}

		static Delegate cb_setValidCardSchemes_Ljava_util_Set_;
		static Delegate GetSetValidCardSchemes_Ljava_util_Set_Handler ()
		{
			if (cb_setValidCardSchemes_Ljava_util_Set_ == null)
			{
				cb_setValidCardSchemes_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValidCardSchemes_Ljava_util_Set_);
			}
			return cb_setValidCardSchemes_Ljava_util_Set_;
		}

		static void n_SetValidCardSchemes_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validCardSchemes)
		{
			CLRegularPay __this = Java.Lang.Object.GetObject<CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed view over the Java Set of card schemes without owning the
			// reference, then hands it to the overridable setter.
			ICollection<CLCardScheme> validCardSchemes = JavaSet<CLCardScheme>.FromJniHandle (native_validCardSchemes, JniHandleOwnership.DoNotTransfer);
			__this.ValidCardSchemes = validCardSchemes;
		}

		static IntPtr id_getValidCardSchemes;
		static IntPtr id_setValidCardSchemes_Ljava_util_Set_;
		public virtual unsafe ICollection<CLCardScheme> ValidCardSchemes {
			[Register ("getValidCardSchemes", "()Ljava/util/Set;", "GetGetValidCardSchemesHandler")]
			get
			{
				if (id_getValidCardSchemes == IntPtr.Zero)
				{
					id_getValidCardSchemes = JNIEnv.GetMethodID (class_ref, "getValidCardSchemes", "()Ljava/util/Set;");
				}

				if (GetType () == ThresholdType)
				{
					// The returned collection wraps the Java Set that the getter produced, taking
					// over its local reference.
					return JavaSet<CLCardScheme>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getValidCardSchemes), JniHandleOwnership.TransferLocalRef);
				}
				return JavaSet<CLCardScheme>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValidCardSchemes", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValidCardSchemes", "(Ljava/util/Set;)V", "GetSetValidCardSchemes_Ljava_util_Set_Handler")]
			set
			{
				if (id_setValidCardSchemes_Ljava_util_Set_ == IntPtr.Zero)
				{
					id_setValidCardSchemes_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setValidCardSchemes", "(Ljava/util/Set;)V");
				}

				// Same pattern as the PrivateLabels setter: convert, call, then release the
				// temporary Set reference even if the Java call throws.
				IntPtr native_value = JavaSet<CLCardScheme>.ToLocalJniHandle (value);
				try
				{
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
					{
						JNIEnv.CallVoidMethod (Handle, id_setValidCardSchemes_Ljava_util_Set_, __args);
						return;
					}
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValidCardSchemes", "(Ljava/util/Set;)V"), __args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getVerificationModes;
		static Delegate GetGetVerificationModesHandler ()
		{
			if (cb_getVerificationModes == null)
			{
				cb_getVerificationModes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVerificationModes);
			}
			return cb_getVerificationModes;
		}

		static IntPtr n_GetVerificationModes (IntPtr jnienv, IntPtr native__this)
		{
			CLRegularPay __this = Java.Lang.Object.GetObject<CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The VerificationModes collection from the managed peer is turned into a new Java Set
			// that Java receives as the return value.
			return JavaSet<CLVerificationMode>.ToLocalJniHandle (__this.VerificationModes);
		}

		static Delegate cb_setVerificationModes_Ljava_util_Set_;
		static Delegate GetSetVerificationModes_Ljava_util_Set_Handler ()
		{
			if (cb_setVerificationModes_Ljava_util_Set_ == null)
			{
				cb_setVerificationModes_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerificationModes_Ljava_util_Set_);
			}
			return cb_setVerificationModes_Ljava_util_Set_;
		}

		static void n_SetVerificationModes_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verificationModes)
		{
			CLRegularPay __this = Java.Lang.Object.GetObject<CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java Set stays owned by the caller; only a managed wrapper over it is
			// created.
			ICollection<CLVerificationMode> verificationModes = JavaSet<CLVerificationMode>.FromJniHandle (native_verificationModes, JniHandleOwnership.DoNotTransfer);
			__this.VerificationModes = verificationModes;
		}

		static IntPtr id_getVerificationModes;
		static IntPtr id_setVerificationModes_Ljava_util_Set_;
		public virtual unsafe ICollection<CLVerificationMode> VerificationModes {
			[Register ("getVerificationModes", "()Ljava/util/Set;", "GetGetVerificationModesHandler")]
			get
			{
				if (id_getVerificationModes == IntPtr.Zero)
				{
					id_getVerificationModes = JNIEnv.GetMethodID (class_ref, "getVerificationModes", "()Ljava/util/Set;");
				}

				if (GetType () == ThresholdType)
				{
					// Virtual dispatch is used only when no managed subclass sits between this
					// class and the instance.
					return JavaSet<CLVerificationMode>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getVerificationModes), JniHandleOwnership.TransferLocalRef);
				}
				return JavaSet<CLVerificationMode>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerificationModes", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVerificationModes", "(Ljava/util/Set;)V", "GetSetVerificationModes_Ljava_util_Set_Handler")]
			set
			{
				if (id_setVerificationModes_Ljava_util_Set_ == IntPtr.Zero)
				{
					id_setVerificationModes_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setVerificationModes", "(Ljava/util/Set;)V");
				}

				// A null or empty value is handed to ToLocalJniHandle unchanged; this method adds
				// no check of its own.
				IntPtr native_value = JavaSet<CLVerificationMode>.ToLocalJniHandle (value);
				try
				{
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
					{
						JNIEnv.CallVoidMethod (Handle, id_setVerificationModes_Ljava_util_Set_, __args);
						return;
					}
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerificationModes", "(Ljava/util/Set;)V"), __args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_addCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_;
		static Delegate GetAddCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_Handler ()
		{
			if (cb_addCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_ == null)
			{
				cb_addCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_);
			}
			return cb_addCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_;
		}

		static void n_AddCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardScheme)
		{
			CLRegularPay __this = Java.Lang.Object.GetObject<CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The card scheme argument arrives as a raw Java reference and is mapped to its
			// managed wrapper without taking ownership.
			CLCardScheme cardScheme = Java.Lang.Object.GetObject<CLCardScheme> (native_cardScheme, JniHandleOwnership.DoNotTransfer);
			__this.AddCardScheme (cardScheme);
		}

		static IntPtr id_addCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_;
		[Register ("addCardScheme", "(Lcom/jalrania/android/sdk/CLCardScheme;)V", "GetAddCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_Handler")]
		public virtual unsafe void AddCardScheme (CLCardScheme cardScheme)
		{
			if (id_addCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_ == IntPtr.Zero)
			{
				id_addCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_ = JNIEnv.GetMethodID (class_ref, "addCardScheme", "(Lcom/jalrania/android/sdk/CLCardScheme;)V");
			}

			JValue* __args = stackalloc JValue [1];
			// The card scheme is passed by its existing handle, so no new local reference is
			// created and nothing is released afterward, unlike the collection overload.
			__args [0] = new JValue (cardScheme);
			if (GetType () == ThresholdType)
			{
				JNIEnv.CallVoidMethod (Handle, id_addCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_, __args);
				return;
			}
			// Nonvirtual call on ThresholdClass, with the method ID resolved on each call rather
			// than cached.
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCardScheme", "(Lcom/jalrania/android/sdk/CLCardScheme;)V"), __args);
		}

		static Delegate cb_addCardScheme_Ljava_util_Collection_;
		static Delegate GetAddCardScheme_Ljava_util_Collection_Handler ()
		{
			if (cb_addCardScheme_Ljava_util_Collection_ == null)
			{
				cb_addCardScheme_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCardScheme_Ljava_util_Collection_);
			}
			return cb_addCardScheme_Ljava_util_Collection_;
		}

		static void n_AddCardScheme_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardSchemes)
		{
			CLRegularPay __this = Java.Lang.Object.GetObject<CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection is used rather than JavaSet because this Java overload declares a
			// java.util.Collection parameter.
			ICollection<CLCardScheme> cardSchemes = JavaCollection<CLCardScheme>.FromJniHandle (native_cardSchemes, JniHandleOwnership.DoNotTransfer);
			__this.AddCardScheme (cardSchemes);
		}

		static IntPtr id_addCardScheme_Ljava_util_Collection_;
		[Register ("addCardScheme", "(Ljava/util/Collection;)V", "GetAddCardScheme_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddCardScheme (ICollection<CLCardScheme> cardSchemes)
		{
			if (id_addCardScheme_Ljava_util_Collection_ == IntPtr.Zero)
			{
				id_addCardScheme_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addCardScheme", "(Ljava/util/Collection;)V");
			}

			// Copies the managed schemes into a Java Collection local reference for the call; the
			// finally block deletes it on every path.
			IntPtr native_cardSchemes = JavaCollection<CLCardScheme>.ToLocalJniHandle (cardSchemes);
			try
			{
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_cardSchemes);
				if (GetType () == ThresholdType)
				{
					JNIEnv.CallVoidMethod (Handle, id_addCardScheme_Ljava_util_Collection_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCardScheme", "(Ljava/util/Collection;)V"), __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_cardSchemes);
			}
		}

		static Delegate cb_addPrivateLabel_Ljava_lang_String_;
		static Delegate GetAddPrivateLabel_Ljava_lang_String_Handler ()
		{
			if (cb_addPrivateLabel_Ljava_lang_String_ == null)
			{
				cb_addPrivateLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPrivateLabel_Ljava_lang_String_);
			}
			return cb_addPrivateLabel_Ljava_lang_String_;
		}

		static void n_AddPrivateLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankCode)
		{
			CLRegularPay __this = Java.Lang.Object.GetObject<CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string, and DoNotTransfer leaves the
			// Java reference with the caller.
			string bankCode = JNIEnv.GetString (native_bankCode, JniHandleOwnership.DoNotTransfer);
			__this.AddPrivateLabel (bankCode);
		}

		static IntPtr id_addPrivateLabel_Ljava_lang_String_;
		[Register ("addPrivateLabel", "(Ljava/lang/String;)V", "GetAddPrivateLabel_Ljava_lang_String_Handler")]
		public virtual unsafe void AddPrivateLabel (string bankCode)
		{
			if (id_addPrivateLabel_Ljava_lang_String_ == IntPtr.Zero)
			{
				id_addPrivateLabel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addPrivateLabel", "(Ljava/lang/String;)V");
			}

			// NewString creates a java.lang.String local reference for the bank code, released in
			// the finally block after the Java call.
			IntPtr native_bankCode = JNIEnv.NewString (bankCode);
			try
			{
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bankCode);
				if (GetType () == ThresholdType)
				{
					JNIEnv.CallVoidMethod (Handle, id_addPrivateLabel_Ljava_lang_String_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPrivateLabel", "(Ljava/lang/String;)V"), __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_bankCode);
			}
		}

		static Delegate cb_addPrivateLabel_Ljava_util_Collection_;
		static Delegate GetAddPrivateLabel_Ljava_util_Collection_Handler ()
		{
			if (cb_addPrivateLabel_Ljava_util_Collection_ == null)
			{
				cb_addPrivateLabel_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPrivateLabel_Ljava_util_Collection_);
			}
			return cb_addPrivateLabel_Ljava_util_Collection_;
		}

		static void n_AddPrivateLabel_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankCodes)
		{
			CLRegularPay __this = Java.Lang.Object.GetObject<CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Collection of bank codes without ownership before passing it
			// to the overridable overload.
			ICollection<string> bankCodes = JavaCollection<string>.FromJniHandle (native_bankCodes, JniHandleOwnership.DoNotTransfer);
			__this.AddPrivateLabel (bankCodes);
		}

		static IntPtr id_addPrivateLabel_Ljava_util_Collection_;
		[Register ("addPrivateLabel", "(Ljava/util/Collection;)V", "GetAddPrivateLabel_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddPrivateLabel (ICollection<string> bankCodes)
		{
			if (id_addPrivateLabel_Ljava_util_Collection_ == IntPtr.Zero)
			{
				id_addPrivateLabel_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addPrivateLabel", "(Ljava/util/Collection;)V");
			}

			// The bank codes are copied into a Java Collection local reference that lives only
			// until the Java call returns.
			IntPtr native_bankCodes = JavaCollection<string>.ToLocalJniHandle (bankCodes);
			try
			{
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bankCodes);
				if (GetType () == ThresholdType)
				{
					JNIEnv.CallVoidMethod (Handle, id_addPrivateLabel_Ljava_util_Collection_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPrivateLabel", "(Ljava/util/Collection;)V"), __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_bankCodes);
			}
		}
	}
}
