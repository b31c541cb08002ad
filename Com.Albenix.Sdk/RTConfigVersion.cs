using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion']"
	[global::Android.Runtime.Register ("com/albenix/sdk/RTConfigVersion", DoNotGenerateAcw=true)]
	public class RTConfigVersion : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field IDs for the three map-valued static fields. IntPtr.Zero means the ID
		/// has not been looked up yet. Each property's getter and setter share one cache, so
		/// whichever runs first does the lookup through class_ref and every later access reuses the
		/// ID.
		/// </summary>
		static IntPtr ReaderConfig_jfieldId;
		static IntPtr RequestConfig_jfieldId;
		static IntPtr ServerConfig_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion']/field[@name='ReaderConfig']"
		[Register ("ReaderConfig")]
		public static global::System.Collections.IDictionary ReaderConfig {
			get {
				// The descriptor must match the Java field's declared type exactly (a HashMap
				// here), or GetStaticFieldID finds no field. A field declared as Map would need
				// "Ljava/util/Map;".
				if (ReaderConfig_jfieldId == IntPtr.Zero) ReaderConfig_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ReaderConfig", "Ljava/util/HashMap;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef hands it to
				// the dictionary wrapper, which becomes responsible for releasing it, so there is
				// no DeleteLocalRef on this path.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ReaderConfig_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ReaderConfig_jfieldId == IntPtr.Zero) ReaderConfig_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ReaderConfig", "Ljava/util/HashMap;");
				// ToLocalJniHandle yields a local reference that this setter owns, so the setter
				// must release it itself.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				// After SetStaticField the Java static field holds its own reference to the map,
				// so dropping the local reference does not lose the value.
				try {
					JNIEnv.SetStaticField (class_ref, ReaderConfig_jfieldId, native_value);
				} finally {
					// Runs even if SetStaticField throws. Without it, each failed or repeated
					// assignment would leak a local reference, and the JNI local reference table
					// is limited.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion']/field[@name='RequestConfig']"
		[Register ("RequestConfig")]
		public static global::System.Collections.IDictionary RequestConfig {
			// RequestConfig keeps its own ID cache. Its first read or write does a separate lookup
			// even when ReaderConfig has already been resolved.
			get {
				if (RequestConfig_jfieldId == IntPtr.Zero) RequestConfig_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RequestConfig", "Ljava/util/HashMap;");
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, RequestConfig_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (RequestConfig_jfieldId == IntPtr.Zero) RequestConfig_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RequestConfig", "Ljava/util/HashMap;");
				// The handle comes from the incoming dictionary and belongs to this call until the
				// finally block deletes it.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, RequestConfig_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion']/field[@name='ServerConfig']"
		[Register ("ServerConfig")]
		public static global::System.Collections.IDictionary ServerConfig {
			// ServerConfig follows the same lazy lookup, and both accessors rely on the same
			// "Ljava/util/HashMap;" descriptor.
			get {
				if (ServerConfig_jfieldId == IntPtr.Zero) ServerConfig_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ServerConfig", "Ljava/util/HashMap;");
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ServerConfig_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ServerConfig_jfieldId == IntPtr.Zero) ServerConfig_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ServerConfig", "Ljava/util/HashMap;");
				// The local reference is created before the try, so the finally block never
				// deletes a handle that was not obtained.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, ServerConfig_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ID cache for the static field typed as the nested File_Purpose_TYPE enum, shared by the
		/// FilePurpose getter and setter.
		/// </summary>
		static IntPtr file_purpose_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion']/field[@name='file_purpose']"
		[Register ("file_purpose")]
		public static global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE FilePurpose {
			get {
				// Inside a JNI descriptor a nested class is written with '$'
				// (RTConfigVersion$File_Purpose_TYPE), not '.'.
				if (file_purpose_jfieldId == IntPtr.Zero) file_purpose_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "file_purpose", "Lcom/albenix/sdk/RTConfigVersion$File_Purpose_TYPE;");
				// GetObject wraps the returned local reference in the File_Purpose_TYPE binding
				// class and takes ownership of it through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE> (JNIEnv.GetStaticObjectField (class_ref, file_purpose_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (file_purpose_jfieldId == IntPtr.Zero) file_purpose_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "file_purpose", "Lcom/albenix/sdk/RTConfigVersion$File_Purpose_TYPE;");
				// This is the general JNIEnv.ToLocalJniHandle for Java object wrappers rather than
				// the dictionary converter. It gives a new local reference to the Java object
				// behind value, which the finally block deletes.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, file_purpose_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Filled in by FindClass through the ref parameter on the first use of class_ref and
		/// reused afterwards. All field and method lookups of the outer class go through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class name uses '/' separators as JNI requires. Passing java_class_handle by
				// ref lets FindClass store the handle it obtains there.
				return JNIEnv.FindClass ("com/albenix/sdk/RTConfigVersion", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which .NET type this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RTConfigVersion); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer states whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected RTConfigVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the no-argument Java constructor, resolved only on the exact-type
		/// path below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion']/constructor[@name='RTConfigVersion' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RTConfigVersion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object already backs this wrapper, and
			// creating a second one would leave one of them unbound.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type, not
			// from the class named by class_ref. The Java side then matches the actual .NET type.
			if (GetType () != typeof (RTConfigVersion)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two steps. SetHandle binds the wrapper to the freshly
				// allocated object before FinishCreateInstance runs the Java constructor "()V" on
				// it.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// Exact-type path. It looks up "<init>" once and then uses the same allocate, bind,
			// then construct order as the subclass path.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that Handle now refers to. class_ref and
			// id_ctor must be the same pair that was used to allocate it.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.File_Purpose_TYPE']"
		[global::Android.Runtime.Register ("com/albenix/sdk/RTConfigVersion$File_Purpose_TYPE", DoNotGenerateAcw=true)]
		public sealed class File_Purpose_TYPE : global::Java.Lang.Enum {

			/// <summary>
			/// Each enum constant below is read from the Java static field of the same name with
			/// its own cached field ID. Every getter returns a wrapper built by GetObject around a
			/// fresh local reference.
			/// </summary>
			static IntPtr Config_File_Update_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.File_Purpose_TYPE']/field[@name='Config_File_Update']"
			[Register ("Config_File_Update")]
			public static global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE ConfigFileUpdate {
				get {
					// Inside this nested class, class_ref resolves to the nested class's own
					// class_ref, which is declared with new further down, not to the outer
					// class's. The lookup therefore targets the enum class itself.
					if (Config_File_Update_jfieldId == IntPtr.Zero) Config_File_Update_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Config_File_Update", "Lcom/albenix/sdk/RTConfigVersion$File_Purpose_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE> (JNIEnv.GetStaticObjectField (class_ref, Config_File_Update_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy lookup for another constant. Its descriptor names the nested enum type, so
			/// it must stay in step with the Java declaration.
			/// </summary>
			static IntPtr Firmware_Update_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.File_Purpose_TYPE']/field[@name='Firmware_Update']"
			[Register ("Firmware_Update")]
			public static global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE FirmwareUpdate {
				get {
					if (Firmware_Update_jfieldId == IntPtr.Zero) Firmware_Update_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Firmware_Update", "Lcom/albenix/sdk/RTConfigVersion$File_Purpose_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE> (JNIEnv.GetStaticObjectField (class_ref, Firmware_Update_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for the constant exposed as None. The getter resolves the field on its first
			/// call.
			/// </summary>
			static IntPtr None_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.File_Purpose_TYPE']/field[@name='None']"
			[Register ("None")]
			public static global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE None {
				get {
					if (None_jfieldId == IntPtr.Zero) None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/albenix/sdk/RTConfigVersion$File_Purpose_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE> (JNIEnv.GetStaticObjectField (class_ref, None_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Last of the four File_Purpose_TYPE constants read here, with the same lazy pattern
			/// and its own separate cache.
			/// </summary>
			static IntPtr OS_Update_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.File_Purpose_TYPE']/field[@name='OS_Update']"
			[Register ("OS_Update")]
			public static global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE OSUpdate {
				get {
					if (OS_Update_jfieldId == IntPtr.Zero) OS_Update_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OS_Update", "Lcom/albenix/sdk/RTConfigVersion$File_Purpose_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE> (JNIEnv.GetStaticObjectField (class_ref, OS_Update_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// new hides the inherited member. This gives the nested enum its own class handle, so
			/// its lookups find "RTConfigVersion$File_Purpose_TYPE" instead of a class inherited
			/// from the base.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/albenix/sdk/RTConfigVersion$File_Purpose_TYPE", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the enum's own Java class and .NET type to the base wrapper, rather than
			/// those of RTConfigVersion.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (File_Purpose_TYPE); }
			}

			/// <summary>
			/// The constructor is internal, so enum instances come only from wrapping Java objects.
			/// Examples are the constant getters, ValueOf and Values, which all go through
			/// GetObject.
			/// </summary>
			internal File_Purpose_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Value calls the Java instance method getValue() on this constant and returns its int
			/// result. The method ID is cached after the first call.
			/// </summary>
			static IntPtr id_getValue;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.File_Purpose_TYPE']/method[@name='getValue' and count(parameter)=0]"
			public int Value {
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					// The cast selects the Handle of the Java.Lang.Object base, which is the JNI
					// reference this wrapper holds.
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getValue);
				}
			}

			/// <summary>
			/// Cached static method ID for Java's valueOf(String), which maps a constant's name to
			/// the constant.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.File_Purpose_TYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/RTConfigVersion$File_Purpose_TYPE;", "")]
			public static unsafe global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/RTConfigVersion$File_Purpose_TYPE;");
				// Converts p0 into a Java string local reference. The finally block deletes it
				// after the call, whether the call succeeds or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A one-slot argument array on the stack. It needs no pinning or freeing and
					// disappears when the method returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned local reference is handed to the wrapper. A name that matches
					// no constant makes Java's valueOf throw, so the caller gets an exception
					// rather than null.
					global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE __ret = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static method ID for Java's values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.File_Purpose_TYPE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/albenix/sdk/RTConfigVersion$File_Purpose_TYPE;", "")]
			public static global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/albenix/sdk/RTConfigVersion$File_Purpose_TYPE;");
				// GetArray converts the Java array into a managed array of File_Purpose_TYPE
				// wrappers, in the order Java returns them. TransferLocalRef releases the array's
				// local reference once it has been converted.
				return (global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Albenix.Sdk.RTConfigVersion.File_Purpose_TYPE));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.Reader_TYPE']"
		[global::Android.Runtime.Register ("com/albenix/sdk/RTConfigVersion$Reader_TYPE", DoNotGenerateAcw=true)]
		public sealed class Reader_TYPE : global::Java.Lang.Enum {

			/// <summary>
			/// Reader_TYPE repeats the enum binding pattern for its five constants. Each one has
			/// its own field ID cache, resolved against the nested Reader_TYPE class.
			/// </summary>
			static IntPtr ST100_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.Reader_TYPE']/field[@name='ST100']"
			[Register ("ST100")]
			public static global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE St100 {
				get {
					// The descriptor names Reader_TYPE, not File_Purpose_TYPE. Copying a getter
					// between the two enums requires changing both the class and the descriptor.
					if (ST100_jfieldId == IntPtr.Zero) ST100_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ST100", "Lcom/albenix/sdk/RTConfigVersion$Reader_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE> (JNIEnv.GetStaticObjectField (class_ref, ST100_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr bbpos_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.Reader_TYPE']/field[@name='bbpos']"
			[Register ("bbpos")]
			public static global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE Bbpos {
				get {
					// Same lazy read, with the field name matching the Java constant exactly,
					// including its lowercase spelling.
					if (bbpos_jfieldId == IntPtr.Zero) bbpos_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bbpos", "Lcom/albenix/sdk/RTConfigVersion$Reader_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE> (JNIEnv.GetStaticObjectField (class_ref, bbpos_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr melviro_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.Reader_TYPE']/field[@name='melviro']"
			[Register ("melviro")]
			public static global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE Melviro {
				get {
					// Separate cache and lookup for this constant, following the same GetObject
					// ownership transfer.
					if (melviro_jfieldId == IntPtr.Zero) melviro_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "melviro", "Lcom/albenix/sdk/RTConfigVersion$Reader_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE> (JNIEnv.GetStaticObjectField (class_ref, melviro_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr miura_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.Reader_TYPE']/field[@name='miura']"
			[Register ("miura")]
			public static global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE Miura {
				get {
					// Another constant read with its own cached field ID, resolved on the first
					// access.
					if (miura_jfieldId == IntPtr.Zero) miura_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "miura", "Lcom/albenix/sdk/RTConfigVersion$Reader_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE> (JNIEnv.GetStaticObjectField (class_ref, miura_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr unimag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.Reader_TYPE']/field[@name='unimag']"
			[Register ("unimag")]
			public static global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE Unimag {
				get {
					// Last Reader_TYPE constant. Like the others, it has no setter because Java
					// enum constants are fixed.
					if (unimag_jfieldId == IntPtr.Zero) unimag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "unimag", "Lcom/albenix/sdk/RTConfigVersion$Reader_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE> (JNIEnv.GetStaticObjectField (class_ref, unimag_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// As in File_Purpose_TYPE, new makes class_ref here resolve
			/// "RTConfigVersion$Reader_TYPE" for every lookup inside this class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/albenix/sdk/RTConfigVersion$Reader_TYPE", ref java_class_handle);
				}
			}

			/// <summary>
			/// Identifies Reader_TYPE's own Java class and .NET type to the base wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Reader_TYPE); }
			}

			/// <summary>
			/// Internal, so Reader_TYPE instances come only from the runtime wrapping existing Java
			/// enum objects.
			/// </summary>
			internal Reader_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate from File_Purpose_TYPE's id_getValue, because a method ID belongs to the
			/// class it was looked up on.
			/// </summary>
			static IntPtr id_getValue;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.Reader_TYPE']/method[@name='getValue' and count(parameter)=0]"
			public int Value {
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					// Invokes getValue() on the Java object behind this wrapper and returns the
					// int unchanged.
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getValue);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.Reader_TYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/RTConfigVersion$Reader_TYPE;", "")]
			public static unsafe global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE ValueOf (string p0)
			{
				// Resolved once against Reader_TYPE's class. The return descriptor must name
				// Reader_TYPE for the lookup to succeed.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/RTConfigVersion$Reader_TYPE;");
				// The string's local reference lives until the finally block, which covers both a
				// normal return and an exception from valueOf.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Ownership of the result's local reference passes to the new wrapper. An
					// unmatched name makes Java throw instead of returning a value.
					global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE __ret = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RTConfigVersion.Reader_TYPE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/albenix/sdk/RTConfigVersion$Reader_TYPE;", "")]
			public static global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE[] Values ()
			{
				// The values() ID is cached. Each call still asks Java for a new array and
				// converts it.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/albenix/sdk/RTConfigVersion$Reader_TYPE;");
				// The element type passed to GetArray decides which wrapper class each element
				// becomes, so it must be Reader_TYPE here.
				return (global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Albenix.Sdk.RTConfigVersion.Reader_TYPE));
			}

		}
	}
}
