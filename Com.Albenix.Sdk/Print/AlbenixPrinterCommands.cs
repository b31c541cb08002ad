/*
 * Exposes a Java printer-command class to .NET over JNI. Each getter calls a Java method with the
 * same name that returns a byte array, then copies that array into a managed byte[]. A further
 * method turns an Android Bitmap into such an array. Class and method IDs are looked up on first
 * use and kept in static fields that every instance shares. Calls also run from Java to C#: each
 * getter names a handler whose delegate lets Java reach a C# override in a managed subclass and
 * returns the override's bytes as a new Java array. Instances only wrap existing Java objects,
 * such as the one the static format property returns.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk.Print {
	// Metadata.xml XPath class reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']"
	[global::Android.Runtime.Register("com/albenix/sdk/print/AlbenixPrinterCommands", DoNotGenerateAcw=true)]
	public class AlbenixPrinterCommands : global::Java.Lang.Object {
	
		/// <summary>
		/// Holds the resolved Java class reference. It stays IntPtr.Zero until the first lookup,
		/// then JNIEnv.FindClass stores the result here through its ref argument, so later lookups
		/// reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and static call goes through this property, so the class is
		/// resolved before any Java method is reached. The handlers and the members share the one
		/// cached reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/albenix/sdk/print/AlbenixPrinterCommands", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// Marks where this wrapper's own Java class begins. Calls made from a managed subclass are
		/// sent non-virtually to this class so that they run the Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		/// <summary>
		/// Every instance method compares this with GetType(). An exact instance of this class
		/// takes the plain virtual JNI call, and any managed subclass takes the non-virtual path on
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AlbenixPrinterCommands); }
		}
	
		/// <summary>
		/// Wraps an existing Java object. With TransferLocalRef the wrapper takes over the
		/// reference, and with DoNotTransfer the reference stays with the caller. No other
		/// constructor is declared, so C# code cannot create a new Java instance through this
		/// class.
		/// </summary>
		protected AlbenixPrinterCommands (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		/// <summary>
		/// Static method ID for the Java getter behind the format property. It stays zero until the
		/// first read resolves it.
		/// </summary>
		static IntPtr id_getM361Format;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getM361Format' and count(parameter)=0]"
		public static global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands M361Format {
			// Binds the getter to the static Java method getM361Format. The signature means it
			// takes no arguments and returns an instance of this same Java class.
			[global::Android.Runtime.Register ("getM361Format", "()Lcom/albenix/sdk/print/AlbenixPrinterCommands;", "GetGetM361FormatHandler")]
			get {
				// Only the first read pays for the ID lookup. A zero value means the ID has not
				// been resolved yet.
				if (id_getM361Format == IntPtr.Zero)
					id_getM361Format = JNIEnv.GetStaticMethodID (class_ref, "getM361Format", "()Lcom/albenix/sdk/print/AlbenixPrinterCommands;");
				// Every read calls into Java again and wraps whatever comes back, because nothing
				// is cached on the C# side. TransferLocalRef hands the local reference to the
				// wrapper so that it is not left dangling in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getM361Format), JniHandleOwnership.TransferLocalRef);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on
		/// GetCMD_ALIGN_CENTER. It builds the delegate once and returns the cached copy afterwards.
		/// JNINativeWrapper wraps the callback so that a managed exception raised inside it is
		/// passed back across the JNI boundary.
		/// </summary>
		static Delegate GetGetCMD_ALIGN_CENTERHandler ()
		{
			if (cb_getCMD_ALIGN_CENTER == null)
				cb_getCMD_ALIGN_CENTER = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_ALIGN_CENTER);
			return cb_getCMD_ALIGN_CENTER;
		}

		/// <summary>
		/// Java enters here when getCMD_ALIGN_CENTER is invoked on the Java peer of a managed
		/// subclass. The Java this-reference is wrapped with DoNotTransfer because the JNI call
		/// frame still owns it. The bytes from the C# override are then copied into a new Java
		/// array, which is returned as the call's result.
		/// </summary>
		static IntPtr n_GetCMD_ALIGN_CENTER (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_ALIGN_CENTER ());
		}
#pragma warning restore 0169
	/// <summary>
	/// Null until the handler first runs. Keeping the delegate in a static field keeps it reachable
	/// for as long as Java may call through it.
	/// </summary>
	static Delegate cb_getCMD_ALIGN_CENTER;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy, cache-once pattern as the centre-alignment handler, here for
		/// getCMD_ALIGN_LEFT.
		/// </summary>
		static Delegate GetGetCMD_ALIGN_LEFTHandler ()
		{
			if (cb_getCMD_ALIGN_LEFT == null)
				cb_getCMD_ALIGN_LEFT = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_ALIGN_LEFT);
			return cb_getCMD_ALIGN_LEFT;
		}

		/// <summary>
		/// Unwraps the Java receiver without taking ownership, runs the virtual C#
		/// GetCMD_ALIGN_LEFT, and copies the bytes into a fresh Java byte array for the caller.
		/// </summary>
		static IntPtr n_GetCMD_ALIGN_LEFT (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_ALIGN_LEFT ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_ALIGN_LEFT;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for getCMD_ALIGN_RIGHT, creating it on the first request
		/// only.
		/// </summary>
		static Delegate GetGetCMD_ALIGN_RIGHTHandler ()
		{
			if (cb_getCMD_ALIGN_RIGHT == null)
				cb_getCMD_ALIGN_RIGHT = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_ALIGN_RIGHT);
			return cb_getCMD_ALIGN_RIGHT;
		}

		/// <summary>
		/// Callback from Java for getCMD_ALIGN_RIGHT. It dispatches to whichever override the
		/// managed object's type supplies.
		/// </summary>
		static IntPtr n_GetCMD_ALIGN_RIGHT (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_ALIGN_RIGHT ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_ALIGN_RIGHT;
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for getCMD_CHAR_SPACING_0. The Func type (env, this) → result matches a
		/// Java method that takes no arguments.
		/// </summary>
		static Delegate GetGetCMD_CHAR_SPACING_0Handler ()
		{
			if (cb_getCMD_CHAR_SPACING_0 == null)
				cb_getCMD_CHAR_SPACING_0 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_CHAR_SPACING_0);
			return cb_getCMD_CHAR_SPACING_0;
		}

		/// <summary>
		/// Bridges a Java call of getCMD_CHAR_SPACING_0 to the C# method and converts the managed
		/// byte[] back into a Java array.
		/// </summary>
		static IntPtr n_GetCMD_CHAR_SPACING_0 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_CHAR_SPACING_0 ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_CHAR_SPACING_0;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getCMD_CHAR_SPACING_1 delegate once, then returns it from the cb_ field on
		/// every later request.
		/// </summary>
		static Delegate GetGetCMD_CHAR_SPACING_1Handler ()
		{
			if (cb_getCMD_CHAR_SPACING_1 == null)
				cb_getCMD_CHAR_SPACING_1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_CHAR_SPACING_1);
			return cb_getCMD_CHAR_SPACING_1;
		}

		static IntPtr n_GetCMD_CHAR_SPACING_1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_CHAR_SPACING_1 ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_CHAR_SPACING_1;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback for getCMD_EMPHASIZE_OFF, following the same pattern as the
		/// handlers above.
		/// </summary>
		static Delegate GetGetCMD_EMPHASIZE_OFFHandler ()
		{
			if (cb_getCMD_EMPHASIZE_OFF == null)
				cb_getCMD_EMPHASIZE_OFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_EMPHASIZE_OFF);
			return cb_getCMD_EMPHASIZE_OFF;
		}

		/// <summary>
		/// Java-to-C# entry for getCMD_EMPHASIZE_OFF. The result is copied, so the Java caller
		/// never shares the managed array.
		/// </summary>
		static IntPtr n_GetCMD_EMPHASIZE_OFF (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_EMPHASIZE_OFF ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_EMPHASIZE_OFF;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for getCMD_EMPHASIZE_ON, the counterpart of the emphasis-off handler.
		/// </summary>
		static Delegate GetGetCMD_EMPHASIZE_ONHandler ()
		{
			if (cb_getCMD_EMPHASIZE_ON == null)
				cb_getCMD_EMPHASIZE_ON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_EMPHASIZE_ON);
			return cb_getCMD_EMPHASIZE_ON;
		}

		static IntPtr n_GetCMD_EMPHASIZE_ON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_EMPHASIZE_ON ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_EMPHASIZE_ON;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for getCMD_FONT_10X18. This group of font handlers all follow the same
		/// cache-once pattern.
		/// </summary>
		static Delegate GetGetCMD_FONT_10X18Handler ()
		{
			if (cb_getCMD_FONT_10X18 == null)
				cb_getCMD_FONT_10X18 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_FONT_10X18);
			return cb_getCMD_FONT_10X18;
		}

		static IntPtr n_GetCMD_FONT_10X18 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_FONT_10X18 ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_FONT_10X18;
#pragma warning disable 0169
		static Delegate GetGetCMD_FONT_5X12Handler ()
		{
			if (cb_getCMD_FONT_5X12 == null)
				cb_getCMD_FONT_5X12 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_FONT_5X12);
			return cb_getCMD_FONT_5X12;
		}

		static IntPtr n_GetCMD_FONT_5X12 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_FONT_5X12 ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_FONT_5X12;
#pragma warning disable 0169
		static Delegate GetGetCMD_FONT_5X8Handler ()
		{
			if (cb_getCMD_FONT_5X8 == null)
				cb_getCMD_FONT_5X8 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_FONT_5X8);
			return cb_getCMD_FONT_5X8;
		}

		static IntPtr n_GetCMD_FONT_5X8 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_FONT_5X8 ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_FONT_5X8;
#pragma warning disable 0169
		static Delegate GetGetCMD_FONT_8X12Handler ()
		{
			if (cb_getCMD_FONT_8X12 == null)
				cb_getCMD_FONT_8X12 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_FONT_8X12);
			return cb_getCMD_FONT_8X12;
		}

		static IntPtr n_GetCMD_FONT_8X12 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_FONT_8X12 ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_FONT_8X12;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for getCMD_FONT_SIZE_0. The delegate is created on first request and
		/// stored in cb_getCMD_FONT_SIZE_0.
		/// </summary>
		static Delegate GetGetCMD_FONT_SIZE_0Handler ()
		{
			if (cb_getCMD_FONT_SIZE_0 == null)
				cb_getCMD_FONT_SIZE_0 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_FONT_SIZE_0);
			return cb_getCMD_FONT_SIZE_0;
		}

		static IntPtr n_GetCMD_FONT_SIZE_0 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_FONT_SIZE_0 ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_FONT_SIZE_0;
#pragma warning disable 0169
		static Delegate GetGetCMD_FONT_SIZE_1Handler ()
		{
			if (cb_getCMD_FONT_SIZE_1 == null)
				cb_getCMD_FONT_SIZE_1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_FONT_SIZE_1);
			return cb_getCMD_FONT_SIZE_1;
		}

		static IntPtr n_GetCMD_FONT_SIZE_1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_FONT_SIZE_1 ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_FONT_SIZE_1;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for getCMD_INIT, named by the Register attribute on GetCMD_INIT.
		/// </summary>
		static Delegate GetGetCMD_INITHandler ()
		{
			if (cb_getCMD_INIT == null)
				cb_getCMD_INIT = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_INIT);
			return cb_getCMD_INIT;
		}

		/// <summary>
		/// Java calls this for getCMD_INIT on a managed subclass's peer, so an override of
		/// GetCMD_INIT controls which bytes Java receives.
		/// </summary>
		static IntPtr n_GetCMD_INIT (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_INIT ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_INIT;
#pragma warning disable 0169
		/// <summary>
		/// Handler factories for the two getCMD_KANJI_FONT getters start here. They share the
		/// cache-once pattern but use separate delegate fields.
		/// </summary>
		static Delegate GetGetCMD_KANJI_FONT_16X16Handler ()
		{
			if (cb_getCMD_KANJI_FONT_16X16 == null)
				cb_getCMD_KANJI_FONT_16X16 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_KANJI_FONT_16X16);
			return cb_getCMD_KANJI_FONT_16X16;
		}

		static IntPtr n_GetCMD_KANJI_FONT_16X16 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_KANJI_FONT_16X16 ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_KANJI_FONT_16X16;
#pragma warning disable 0169
		static Delegate GetGetCMD_KANJI_FONT_24X24Handler ()
		{
			if (cb_getCMD_KANJI_FONT_24X24 == null)
				cb_getCMD_KANJI_FONT_24X24 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_KANJI_FONT_24X24);
			return cb_getCMD_KANJI_FONT_24X24;
		}

		static IntPtr n_GetCMD_KANJI_FONT_24X24 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_KANJI_FONT_24X24 ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_KANJI_FONT_24X24;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for getCMD_NEW_LINE.
		/// </summary>
		static Delegate GetGetCMD_NEW_LINEHandler ()
		{
			if (cb_getCMD_NEW_LINE == null)
				cb_getCMD_NEW_LINE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_NEW_LINE);
			return cb_getCMD_NEW_LINE;
		}

		static IntPtr n_GetCMD_NEW_LINE (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_NEW_LINE ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_NEW_LINE;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for getCMD_POWER_OFF. Its counterpart for getCMD_POWER_ON follows the
		/// same layout.
		/// </summary>
		static Delegate GetGetCMD_POWER_OFFHandler ()
		{
			if (cb_getCMD_POWER_OFF == null)
				cb_getCMD_POWER_OFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_POWER_OFF);
			return cb_getCMD_POWER_OFF;
		}

		static IntPtr n_GetCMD_POWER_OFF (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_POWER_OFF ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_POWER_OFF;
#pragma warning disable 0169
		static Delegate GetGetCMD_POWER_ONHandler ()
		{
			if (cb_getCMD_POWER_ON == null)
				cb_getCMD_POWER_ON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCMD_POWER_ON);
			return cb_getCMD_POWER_ON;
		}

		static IntPtr n_GetCMD_POWER_ON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCMD_POWER_ON ());
		}
#pragma warning restore 0169
	static Delegate cb_getCMD_POWER_ON;
#pragma warning disable 0169
		/// <summary>
		/// This is the only handler whose Func type has three IntPtr inputs: the JNI environment,
		/// the receiver and the Bitmap argument, all feeding an IntPtr result.
		/// </summary>
		static Delegate GetImageCommand_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_imageCommand_Landroid_graphics_Bitmap_ == null)
				cb_imageCommand_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ImageCommand_Landroid_graphics_Bitmap_);
			return cb_imageCommand_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The Bitmap argument is also wrapped with DoNotTransfer because the Java caller still
		/// owns that reference. The bytes from ImageCommand come back as a new Java array.
		/// </summary>
		static IntPtr n_ImageCommand_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.AlbenixPrinterCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ImageCommand (p0));
		}
#pragma warning restore 0169
	/// <summary>
	/// Caches the image-command delegate. It stays reachable here for as long as Java may call it.
	/// </summary>
	static Delegate cb_imageCommand_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Method ID for the instance method getCMD_ALIGN_CENTER. It is resolved against class_ref
		/// on first use and shared by all instances.
		/// </summary>
		static IntPtr id_getCMD_ALIGN_CENTER;
	// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_ALIGN_CENTER' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_ALIGN_CENTER", "()[B", "GetGetCMD_ALIGN_CENTERHandler")]
		public virtual unsafe byte[] GetCMD_ALIGN_CENTER ()
		{
			// The lookup happens only once. The signature ()[B means no arguments and a byte-array
			// result.
			if (id_getCMD_ALIGN_CENTER == IntPtr.Zero)
				id_getCMD_ALIGN_CENTER = JNIEnv.GetMethodID (class_ref, "getCMD_ALIGN_CENTER", "()[B");
			// An exact instance uses the cached ID with a normal virtual call. A managed subclass
			// calls non-virtually on ThresholdClass instead, so that a base call from a C#
			// override runs the Java code rather than going back through Java dispatch into the
			// same override. The non-virtual ID is looked up again on every call. In both paths
			// GetArray copies the elements into a new byte[] and releases the local reference, so
			// changing the returned array leaves the Java side untouched.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_ALIGN_CENTER), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_ALIGN_CENTER", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_ALIGN_LEFT. It is zero until this getter first runs.
		/// </summary>
		static IntPtr id_getCMD_ALIGN_LEFT;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_ALIGN_LEFT' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_ALIGN_LEFT", "()[B", "GetGetCMD_ALIGN_LEFTHandler")]
		public virtual unsafe byte[] GetCMD_ALIGN_LEFT ()
		{
			if (id_getCMD_ALIGN_LEFT == IntPtr.Zero)
				id_getCMD_ALIGN_LEFT = JNIEnv.GetMethodID (class_ref, "getCMD_ALIGN_LEFT", "()[B");
			// Uses the same two-way dispatch as the centre-alignment getter. Each call returns its
			// own managed copy of the Java bytes.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_ALIGN_LEFT), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_ALIGN_LEFT", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_ALIGN_RIGHT.
		/// </summary>
		static IntPtr id_getCMD_ALIGN_RIGHT;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_ALIGN_RIGHT' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_ALIGN_RIGHT", "()[B", "GetGetCMD_ALIGN_RIGHTHandler")]
		public virtual unsafe byte[] GetCMD_ALIGN_RIGHT ()
		{
			if (id_getCMD_ALIGN_RIGHT == IntPtr.Zero)
				id_getCMD_ALIGN_RIGHT = JNIEnv.GetMethodID (class_ref, "getCMD_ALIGN_RIGHT", "()[B");
			// An exact type uses the cached virtual call, while a subclass uses a non-virtual call
			// with an ID fetched per call.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_ALIGN_RIGHT), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_ALIGN_RIGHT", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_CHAR_SPACING_0.
		/// </summary>
		static IntPtr id_getCMD_CHAR_SPACING_0;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_CHAR_SPACING_0' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_CHAR_SPACING_0", "()[B", "GetGetCMD_CHAR_SPACING_0Handler")]
		public virtual unsafe byte[] GetCMD_CHAR_SPACING_0 ()
		{
			if (id_getCMD_CHAR_SPACING_0 == IntPtr.Zero)
				id_getCMD_CHAR_SPACING_0 = JNIEnv.GetMethodID (class_ref, "getCMD_CHAR_SPACING_0", "()[B");
			// The bytes are fetched from Java on every call and copied into a fresh array. Nothing
			// is memoised on the C# side.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_CHAR_SPACING_0), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_CHAR_SPACING_0", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_CHAR_SPACING_1.
		/// </summary>
		static IntPtr id_getCMD_CHAR_SPACING_1;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_CHAR_SPACING_1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_CHAR_SPACING_1", "()[B", "GetGetCMD_CHAR_SPACING_1Handler")]
		public virtual unsafe byte[] GetCMD_CHAR_SPACING_1 ()
		{
			if (id_getCMD_CHAR_SPACING_1 == IntPtr.Zero)
				id_getCMD_CHAR_SPACING_1 = JNIEnv.GetMethodID (class_ref, "getCMD_CHAR_SPACING_1", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_CHAR_SPACING_1), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_CHAR_SPACING_1", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_EMPHASIZE_OFF.
		/// </summary>
		static IntPtr id_getCMD_EMPHASIZE_OFF;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_EMPHASIZE_OFF' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_EMPHASIZE_OFF", "()[B", "GetGetCMD_EMPHASIZE_OFFHandler")]
		public virtual unsafe byte[] GetCMD_EMPHASIZE_OFF ()
		{
			if (id_getCMD_EMPHASIZE_OFF == IntPtr.Zero)
				id_getCMD_EMPHASIZE_OFF = JNIEnv.GetMethodID (class_ref, "getCMD_EMPHASIZE_OFF", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_EMPHASIZE_OFF), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_EMPHASIZE_OFF", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_EMPHASIZE_ON.
		/// </summary>
		static IntPtr id_getCMD_EMPHASIZE_ON;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_EMPHASIZE_ON' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_EMPHASIZE_ON", "()[B", "GetGetCMD_EMPHASIZE_ONHandler")]
		public virtual unsafe byte[] GetCMD_EMPHASIZE_ON ()
		{
			if (id_getCMD_EMPHASIZE_ON == IntPtr.Zero)
				id_getCMD_EMPHASIZE_ON = JNIEnv.GetMethodID (class_ref, "getCMD_EMPHASIZE_ON", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_EMPHASIZE_ON), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_EMPHASIZE_ON", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_FONT_10X18. The font getters below follow the same pattern, each
		/// with its own ID field.
		/// </summary>
		static IntPtr id_getCMD_FONT_10X18;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_FONT_10X18' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_FONT_10X18", "()[B", "GetGetCMD_FONT_10X18Handler")]
		public virtual unsafe byte[] GetCMD_FONT_10X18 ()
		{
			if (id_getCMD_FONT_10X18 == IntPtr.Zero)
				id_getCMD_FONT_10X18 = JNIEnv.GetMethodID (class_ref, "getCMD_FONT_10X18", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_FONT_10X18), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_FONT_10X18", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		static IntPtr id_getCMD_FONT_5X12;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_FONT_5X12' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_FONT_5X12", "()[B", "GetGetCMD_FONT_5X12Handler")]
		public virtual unsafe byte[] GetCMD_FONT_5X12 ()
		{
			if (id_getCMD_FONT_5X12 == IntPtr.Zero)
				id_getCMD_FONT_5X12 = JNIEnv.GetMethodID (class_ref, "getCMD_FONT_5X12", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_FONT_5X12), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_FONT_5X12", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		static IntPtr id_getCMD_FONT_5X8;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_FONT_5X8' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_FONT_5X8", "()[B", "GetGetCMD_FONT_5X8Handler")]
		public virtual unsafe byte[] GetCMD_FONT_5X8 ()
		{
			if (id_getCMD_FONT_5X8 == IntPtr.Zero)
				id_getCMD_FONT_5X8 = JNIEnv.GetMethodID (class_ref, "getCMD_FONT_5X8", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_FONT_5X8), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_FONT_5X8", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		static IntPtr id_getCMD_FONT_8X12;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_FONT_8X12' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_FONT_8X12", "()[B", "GetGetCMD_FONT_8X12Handler")]
		public virtual unsafe byte[] GetCMD_FONT_8X12 ()
		{
			if (id_getCMD_FONT_8X12 == IntPtr.Zero)
				id_getCMD_FONT_8X12 = JNIEnv.GetMethodID (class_ref, "getCMD_FONT_8X12", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_FONT_8X12), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_FONT_8X12", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_FONT_SIZE_0.
		/// </summary>
		static IntPtr id_getCMD_FONT_SIZE_0;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_FONT_SIZE_0' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_FONT_SIZE_0", "()[B", "GetGetCMD_FONT_SIZE_0Handler")]
		public virtual unsafe byte[] GetCMD_FONT_SIZE_0 ()
		{
			if (id_getCMD_FONT_SIZE_0 == IntPtr.Zero)
				id_getCMD_FONT_SIZE_0 = JNIEnv.GetMethodID (class_ref, "getCMD_FONT_SIZE_0", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_FONT_SIZE_0), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_FONT_SIZE_0", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		static IntPtr id_getCMD_FONT_SIZE_1;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_FONT_SIZE_1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_FONT_SIZE_1", "()[B", "GetGetCMD_FONT_SIZE_1Handler")]
		public virtual unsafe byte[] GetCMD_FONT_SIZE_1 ()
		{
			if (id_getCMD_FONT_SIZE_1 == IntPtr.Zero)
				id_getCMD_FONT_SIZE_1 = JNIEnv.GetMethodID (class_ref, "getCMD_FONT_SIZE_1", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_FONT_SIZE_1), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_FONT_SIZE_1", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_INIT.
		/// </summary>
		static IntPtr id_getCMD_INIT;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_INIT' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_INIT", "()[B", "GetGetCMD_INITHandler")]
		public virtual unsafe byte[] GetCMD_INIT ()
		{
			if (id_getCMD_INIT == IntPtr.Zero)
				id_getCMD_INIT = JNIEnv.GetMethodID (class_ref, "getCMD_INIT", "()[B");
			// An exact instance gets Java's own result. A managed subclass reaches the Java
			// implementation without recursing into its override.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_INIT), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_INIT", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_KANJI_FONT_16X16.
		/// </summary>
		static IntPtr id_getCMD_KANJI_FONT_16X16;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_KANJI_FONT_16X16' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_KANJI_FONT_16X16", "()[B", "GetGetCMD_KANJI_FONT_16X16Handler")]
		public virtual unsafe byte[] GetCMD_KANJI_FONT_16X16 ()
		{
			if (id_getCMD_KANJI_FONT_16X16 == IntPtr.Zero)
				id_getCMD_KANJI_FONT_16X16 = JNIEnv.GetMethodID (class_ref, "getCMD_KANJI_FONT_16X16", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_KANJI_FONT_16X16), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_KANJI_FONT_16X16", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		static IntPtr id_getCMD_KANJI_FONT_24X24;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_KANJI_FONT_24X24' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_KANJI_FONT_24X24", "()[B", "GetGetCMD_KANJI_FONT_24X24Handler")]
		public virtual unsafe byte[] GetCMD_KANJI_FONT_24X24 ()
		{
			if (id_getCMD_KANJI_FONT_24X24 == IntPtr.Zero)
				id_getCMD_KANJI_FONT_24X24 = JNIEnv.GetMethodID (class_ref, "getCMD_KANJI_FONT_24X24", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_KANJI_FONT_24X24), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_KANJI_FONT_24X24", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_NEW_LINE.
		/// </summary>
		static IntPtr id_getCMD_NEW_LINE;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_NEW_LINE' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_NEW_LINE", "()[B", "GetGetCMD_NEW_LINEHandler")]
		public virtual unsafe byte[] GetCMD_NEW_LINE ()
		{
			if (id_getCMD_NEW_LINE == IntPtr.Zero)
				id_getCMD_NEW_LINE = JNIEnv.GetMethodID (class_ref, "getCMD_NEW_LINE", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_NEW_LINE), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_NEW_LINE", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_POWER_OFF.
		/// </summary>
		static IntPtr id_getCMD_POWER_OFF;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_POWER_OFF' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_POWER_OFF", "()[B", "GetGetCMD_POWER_OFFHandler")]
		public virtual unsafe byte[] GetCMD_POWER_OFF ()
		{
			if (id_getCMD_POWER_OFF == IntPtr.Zero)
				id_getCMD_POWER_OFF = JNIEnv.GetMethodID (class_ref, "getCMD_POWER_OFF", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_POWER_OFF), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_POWER_OFF", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Cached ID for getCMD_POWER_ON.
		/// </summary>
		static IntPtr id_getCMD_POWER_ON;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='getCMD_POWER_ON' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCMD_POWER_ON", "()[B", "GetGetCMD_POWER_ONHandler")]
		public virtual unsafe byte[] GetCMD_POWER_ON ()
		{
			if (id_getCMD_POWER_ON == IntPtr.Zero)
				id_getCMD_POWER_ON = JNIEnv.GetMethodID (class_ref, "getCMD_POWER_ON", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCMD_POWER_ON), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCMD_POWER_ON", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Method ID for the one-argument imageCommand. Its signature takes an
		/// android.graphics.Bitmap and returns a byte array.
		/// </summary>
		static IntPtr id_imageCommand_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/android-manifest/package/java-classes/class[@name='AlbenixPrinterCommands']/method[@name='imageCommand' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("imageCommand", "(Landroid/graphics/Bitmap;)[B", "GetImageCommand_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe byte[] ImageCommand (global::Android.Graphics.Bitmap p0)
		{
			// The ID is resolved once, and it must match the signature in the Register attribute
			// exactly or the lookup fails.
			if (id_imageCommand_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_imageCommand_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "imageCommand", "(Landroid/graphics/Bitmap;)[B");
			// Gives the single JNI argument a one-slot array on the stack, which is why the method
			// is marked unsafe. The array only has to last for the duration of the call below.
			JValue* __args = stackalloc JValue [1];
			// JValue carries the Bitmap's JNI handle, so the Java method receives the same Java
			// Bitmap object that p0 wraps.
			__args [0] = new JValue (p0);
			// Uses the same dispatch split as the byte getters, with the argument array passed on
			// both paths. The resulting Java array is copied into a new byte[].
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_imageCommand_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "imageCommand", "(Landroid/graphics/Bitmap;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		/// <summary>
		/// Wraps a Java class nested inside the command class; the $ in the registered name marks
		/// it as nested. It exposes no Java methods, only the plumbing needed to hold a reference
		/// to one.
		/// </summary>
		[global::Android.Runtime.Register ("com/albenix/sdk/print/AlbenixPrinterCommands$AlbenixPrinterDevice", DoNotGenerateAcw=true)]
		public class AlbenixPrinterDevice : global::Java.Lang.Object {
	
			/// <summary>
			/// The nested class keeps its own cached class reference, separate from the outer one,
			/// and resolves it on first use.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/albenix/sdk/print/AlbenixPrinterCommands$AlbenixPrinterDevice", ref java_class_handle);
				}
			}
	
			/// <summary>
			/// Non-virtual calls from a managed subclass would stop at the nested Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
	
			/// <summary>
			/// Identifies an exact instance of the nested wrapper, as opposed to a managed
			/// subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (AlbenixPrinterDevice); }
			}
	
			/// <summary>
			/// Like the outer class, it can only wrap an existing Java reference. The transfer
			/// argument decides who owns that reference.
			/// </summary>
			protected AlbenixPrinterDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	
	}
}
