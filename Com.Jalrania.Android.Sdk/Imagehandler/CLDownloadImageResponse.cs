/*
 * Wraps a Java response class that is also Android Parcelable, exposing a Photo bitmap backed by
 * Java getPhoto and setPhoto. An instance comes from the no-argument constructor, from a Parcel,
 * or from the runtime wrapping an existing Java object. The static Creator reads Java's CREATOR
 * field. Photo's accessors call into Java, and static n_ callbacks let Java calls to getPhoto and
 * setPhoto reach a managed override. Class, field and method IDs are cached in static fields after
 * their first lookup.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Imagehandler
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadImageResponse']"
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/imagehandler/CLDownloadImageResponse", DoNotGenerateAcw=true)]
	public class CLDownloadImageResponse : global::Com.Jalrania.Android.Sdk.CLResponse, global::Android.OS.IParcelable
	{

		/// <summary>
		/// CREATOR field ID, looked up once on class_ref.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadImageResponse']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField returns a fresh local reference, which TransferLocalRef
				// hands to the wrapper. Each read goes back to Java rather than caching the
				// creator object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class reference, filled by FindClass through the ref argument on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/imagehandler/CLDownloadImageResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared against GetType() by the Photo accessors to choose between a virtual and a
		/// non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLDownloadImageResponse); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java response; transfer sets who owns the
		/// reference.
		/// </summary>
		protected CLDownloadImageResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Method ID of the no-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadImageResponse']/constructor[@name='CLDownloadImageResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CLDownloadImageResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Leaves an already attached Java object in place.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {

				// A subclass gets its Java object created from its own mapped Java type, so
				// overrides stay reachable from Java.
				if (GetType () != typeof (CLDownloadImageResponse)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the Java constructor that reads from a Parcel.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadImageResponse']/constructor[@name='CLDownloadImageResponse' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLDownloadImageResponse (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/os/Parcel;)V";
			try {
				// The Parcel @in is the only argument, passed to the Java constructor as is.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (@in);

				// The subclass path is the same as in the no-argument constructor but forwards the
				// Parcel argument.
				if (GetType () != typeof (CLDownloadImageResponse)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
					id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getPhoto.
		/// </summary>
		static Delegate cb_getPhoto;
#pragma warning disable 0169
		static Delegate GetGetPhotoHandler ()
		{
			if (cb_getPhoto == null)
				cb_getPhoto = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhoto);
			return cb_getPhoto;
		}

		/// <summary>
		/// Java-to-managed entry for getPhoto. It reads the managed Photo, which may be an
		/// override, and returns it as a local JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_GetPhoto (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Photo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setPhoto.
		/// </summary>
		static Delegate cb_setPhoto_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetPhoto_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setPhoto_Landroid_graphics_Bitmap_ == null)
				cb_setPhoto_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPhoto_Landroid_graphics_Bitmap_);
			return cb_setPhoto_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java-to-managed entry for setPhoto. It wraps the bitmap without taking ownership and
		/// assigns it through the virtual setter.
		/// </summary>
		static void n_SetPhoto_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photo)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap photo = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_photo, JniHandleOwnership.DoNotTransfer);
			__this.Photo = photo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs, one per accessor, each filled on its accessor's first use.
		/// </summary>
		static IntPtr id_getPhoto;
		static IntPtr id_setPhoto_Landroid_graphics_Bitmap_;
		public virtual unsafe global::Android.Graphics.Bitmap Photo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadImageResponse']/method[@name='getPhoto' and count(parameter)=0]"
			[Register ("getPhoto", "()Landroid/graphics/Bitmap;", "GetGetPhotoHandler")]
			get {
				if (id_getPhoto == IntPtr.Zero)
					id_getPhoto = JNIEnv.GetMethodID (class_ref, "getPhoto", "()Landroid/graphics/Bitmap;");
				// Both branches receive a new local reference from Java, so TransferLocalRef gives
				// it to the returned Bitmap wrapper. A subclass gets a non-virtual call to this
				// class's getPhoto.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_getPhoto), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhoto", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadImageResponse']/method[@name='setPhoto' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			[Register ("setPhoto", "(Landroid/graphics/Bitmap;)V", "GetSetPhoto_Landroid_graphics_Bitmap_Handler")]
			set {
				if (id_setPhoto_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_setPhoto_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setPhoto", "(Landroid/graphics/Bitmap;)V");
				// The bitmap's handle is the only argument to Java setPhoto.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPhoto_Landroid_graphics_Bitmap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPhoto", "(Landroid/graphics/Bitmap;)V"), __args);
			}
		}

	}
}
