/*
 * Wraps a Java response object that holds a file name and a file path and that can be moved
 * through an Android Parcel. FileName and FilePath each map a managed property onto a Java getter
 * and setter, caching both method IDs in statics and converting between managed and Java strings
 * on each access. Paired n_ methods and cached delegates let Java reach managed overrides of those
 * properties. Creator reads the static Java CREATOR field, which Android's Parcelable contract
 * uses to rebuild instances from a Parcel.
 */
using System;
using System.Text;

using Android.Runtime;
using Android.OS;

namespace Com.Jalrania.Android.Sdk.Imagehandler
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadResponse']"
	[global::Android.Runtime.Register("com/jalrania/android/sdk/imagehandler/CLUploadResponse", DoNotGenerateAcw=true)]
	public class CLUploadResponse : global::Com.Jalrania.Android.Sdk.CLResponse, global::Android.OS.IParcelable
	{

		/// <summary>
		/// Only the field ID is cached. The CREATOR value is read from Java again on every access
		/// to Creator.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef lets
				// GetObject take it over, so this getter leaves no reference behind.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class reference cache, filled by the first FindClass call and shared by all instances of
		/// this wrapper.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/imagehandler/CLUploadResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with the running type in each property accessor, to choose between virtual and
		/// nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLUploadResponse); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java response. The transfer argument decides who
		/// owns the reference.
		/// </summary>
		protected CLUploadResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadResponse']/constructor[@name='CLUploadResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CLUploadResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer, so one peer
			// never gets two Java instances.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// A managed subclass is created from its own registered Java class, so that Java
				// calls to overridden members reach managed code. The cached ID below belongs to
				// this class only.
				if (GetType () != typeof (CLUploadResponse)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				// The parameterless constructor ID is fetched once and kept for later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The two-step creation sets Handle before the Java constructor runs, so callbacks
				// made during construction can find this peer.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadResponse']/constructor[@name='CLUploadResponse' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLUploadResponse (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/os/Parcel;)V";
			try {
				// One JValue slot holds the Parcel handle, matching the single-argument JNI
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (@in);
				// The same subclass path as the parameterless constructor, using the Parcel
				// signature string instead of a cached ID.
				if (GetType () != typeof (CLUploadResponse)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The Parcel constructor ID has its own static cache, separate from the
				// parameterless one.
				if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
					id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java getFileName native method, built once when a managed subclass
		/// overrides FileName.
		/// </summary>
		static Delegate cb_getFileName;
		#pragma warning disable 0169
		static Delegate GetGetFileNameHandler ()
		{
			if (cb_getFileName == null)
				cb_getFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileName);
			return cb_getFileName;
		}

		/// <summary>
		/// Builds a Java string from the managed FileName and returns it as a local reference. It
		/// is not deleted here, because the reference is handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetFileName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FileName);
		}
		#pragma warning restore 0169

		static Delegate cb_setFileName_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetFileName_Ljava_lang_String_Handler ()
		{
			if (cb_setFileName_Ljava_lang_String_ == null)
				cb_setFileName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFileName_Ljava_lang_String_);
			return cb_setFileName_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is converted to a managed string with DoNotTransfer, since the
		/// Java caller keeps ownership. It is then stored through the virtual setter.
		/// </summary>
		static void n_SetFileName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			__this.FileName = fileName;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The getter and setter IDs are cached separately. Each one is fetched the first time its
		/// own accessor runs.
		/// </summary>
		static IntPtr id_getFileName;
		static IntPtr id_setFileName_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadResponse']/method[@name='getFileName' and count(parameter)=0]"
		public virtual unsafe string FileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadResponse']/method[@name='getFileName' and count(parameter)=0]"
			[Register ("getFileName", "()Ljava/lang/String;", "GetGetFileNameHandler")]
			get {
				if (id_getFileName == IntPtr.Zero)
					id_getFileName = JNIEnv.GetMethodID (class_ref, "getFileName", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java string. GetString with
				// TransferLocalRef copies its text into a managed string and releases the
				// reference.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFileName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadResponse']/method[@name='setFileName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFileName", "(Ljava/lang/String;)V", "GetSetFileName_Ljava_lang_String_Handler")]
			set {
				if (id_setFileName_Ljava_lang_String_ == IntPtr.Zero)
					id_setFileName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFileName", "(Ljava/lang/String;)V");
				// The new Java string is a local reference. The finally block deletes it after the
				// call, even when the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// For an exact instance the setter is called virtually. For a subclass, a
					// nonvirtual call runs this class's Java setter, so a base call from an
					// override does not recurse.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFileName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getFilePath, mirroring the file name getter.
		/// </summary>
		static Delegate cb_getFilePath;
		#pragma warning disable 0169
		static Delegate GetGetFilePathHandler ()
		{
			if (cb_getFilePath == null)
				cb_getFilePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilePath);
			return cb_getFilePath;
		}

		/// <summary>
		/// Returns a fresh Java string built from the managed FilePath. Ownership passes to the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetFilePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FilePath);
		}
		#pragma warning restore 0169

		static Delegate cb_setFilePath_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetFilePath_Ljava_lang_String_Handler ()
		{
			if (cb_setFilePath_Ljava_lang_String_ == null)
				cb_setFilePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFilePath_Ljava_lang_String_);
			return cb_setFilePath_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java path to a managed string without taking its reference, then assigns it
		/// through the virtual FilePath setter.
		/// </summary>
		static void n_SetFilePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			__this.FilePath = filePath;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the path getter and setter, filled on first use of each.
		/// </summary>
		static IntPtr id_getFilePath;
		static IntPtr id_setFilePath_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadResponse']/method[@name='getFilePath' and count(parameter)=0]"
		public virtual unsafe string FilePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadResponse']/method[@name='getFilePath' and count(parameter)=0]"
			[Register ("getFilePath", "()Ljava/lang/String;", "GetGetFilePathHandler")]
			get {
				if (id_getFilePath == IntPtr.Zero)
					id_getFilePath = JNIEnv.GetMethodID (class_ref, "getFilePath", "()Ljava/lang/String;");
				// The same exact-type dispatch as FileName. The returned local reference is
				// released by GetString.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFilePath), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilePath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadResponse']/method[@name='setFilePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFilePath", "(Ljava/lang/String;)V", "GetSetFilePath_Ljava_lang_String_Handler")]
			set {
				if (id_setFilePath_Ljava_lang_String_ == IntPtr.Zero)
					id_setFilePath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFilePath", "(Ljava/lang/String;)V");
				// The path string is created as a local reference here and deleted in the finally
				// block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// A subclass calling base.FilePath reaches the Java setter through the
					// nonvirtual branch. That branch looks up its method ID on every call.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFilePath_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFilePath", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
