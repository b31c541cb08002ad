/*
 * Wraps a Java object that implements the callback interface so managed code can call it through
 * JNI, and supplies static n_ entry points that turn calls arriving from Java into calls on a
 * managed IPclServiceCallback. The constructor checks the handle against the interface class, then
 * keeps a global reference to the object's own runtime class. ThresholdClass returns that class,
 * and each outbound method uses it to look up its method ID once and cache it in a per-instance
 * field. Dispose releases the class reference. Each Get…Handler builds one delegate around its n_
 * method on first use and caches it in a static field. Ints and bytes pass straight through as
 * JValues, while strings, bitmaps and byte arrays are converted between JNI references and managed
 * objects at each crossing.
 */
using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice {
	/// <java-name>
	/// com/ingenico/pclservice/IPclServiceCallback
	/// </java-name>
	[global::Android.Runtime.Register ("com/ingenico/pclservice/IPclServiceCallback", DoNotGenerateAcw=true)]
	internal class IPclServiceCallbackInvoker : global::Java.Lang.Object, IPclServiceCallback {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class rather than the interface,
		/// so method IDs resolve against the implementing class; set in the constructor and zeroed
		/// by Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base static GetObject and returns the managed wrapper for a handle; transfer
		/// tells the runtime whether ownership of the JNI reference passes to the wrapper.
		/// </summary>
		new public static IPclServiceCallback GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPclServiceCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle that is not an instance of the
		/// interface throws InvalidCastException before any wrapper state is set up; the message
		/// names the handle's actual Java class.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ingenico.pclservice.IPclServiceCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes it, so a second Dispose does not
		/// delete it again, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

			/// <summary>
			/// The class reference from GetObjectClass is only local, valid in the current JNI
			/// frame; promoting it to global lets the cached method IDs be used on later calls, and
			/// deleting the local copy keeps local references from piling up.
			/// </summary>
			public IPclServiceCallbackInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr c = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (c);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Looked up once when the type is initialized and used only by Validate for the instance
		/// check, unlike class_ref which is per object.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/ingenico/pclservice/IPclServiceCallback");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPclServiceCallbackInvoker); }
		}

		static Delegate cb_shouldAddSignature;
		/// <summary>
		/// Lazily wraps n_ShouldAddSignature with JNINativeWrapper and caches the delegate, so
		/// later requests for the handler return the same delegate instance.
		/// </summary>
		static Delegate GetShouldAddSignatureHandler ()
		{
			if (cb_shouldAddSignature == null)
				cb_shouldAddSignature = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShouldAddSignature);
			return cb_shouldAddSignature;
		}

		/// <summary>
		/// Entry point for calls from Java: resolves the managed object behind native__this without
		/// taking ownership of the reference (DoNotTransfer), then forwards the call.
		/// </summary>
		static void n_ShouldAddSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ingenico.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldAddSignature ();
		}

		IntPtr id_shouldAddSignature;
		/// <summary>
		/// JNI signature "()V" means no arguments and no return value; the method ID is looked up
		/// on the first call and reused after.
		/// </summary>
		public void ShouldAddSignature ()
		{
			if (id_shouldAddSignature == IntPtr.Zero)
				id_shouldAddSignature = JNIEnv.GetMethodID (class_ref, "shouldAddSignature", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_shouldAddSignature);
		}

		static Delegate cb_shouldCutPaper;
		static Delegate GetShouldCutPaperHandler ()
		{
			if (cb_shouldCutPaper == null)
				cb_shouldCutPaper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShouldCutPaper);
			return cb_shouldCutPaper;
		}

		static void n_ShouldCutPaper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ingenico.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldCutPaper ();
		}

		IntPtr id_shouldCutPaper;
		public void ShouldCutPaper ()
		{
			if (id_shouldCutPaper == IntPtr.Zero)
				id_shouldCutPaper = JNIEnv.GetMethodID (class_ref, "shouldCutPaper", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_shouldCutPaper);
		}

		static Delegate cb_shouldDoSignatureCapture_IIIII;
		static Delegate GetShouldDoSignatureCapture_IIIIIHandler ()
		{
			if (cb_shouldDoSignatureCapture_IIIII == null)
				cb_shouldDoSignatureCapture_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_ShouldDoSignatureCapture_IIIII);
			return cb_shouldDoSignatureCapture_IIIII;
		}

		/// <summary>
		/// Receives the five ints as plain JNI values and passes them on in the same order.
		/// </summary>
		static void n_ShouldDoSignatureCapture_IIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Ingenico.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldDoSignatureCapture (p0, p1, p2, p3, p4);
		}

		IntPtr id_shouldDoSignatureCapture_IIIII;
		/// <summary>
		/// The five ints are packed into a stack-allocated JValue array in declared order; the
		/// count and order must match the "(IIIII)V" signature or the Java method reads the wrong
		/// arguments.
		/// </summary>
		public unsafe void ShouldDoSignatureCapture (int p0, int p1, int p2, int p3, int p4)
		{
			if (id_shouldDoSignatureCapture_IIIII == IntPtr.Zero)
				id_shouldDoSignatureCapture_IIIII = JNIEnv.GetMethodID (class_ref, "shouldDoSignatureCapture", "(IIIII)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_shouldDoSignatureCapture_IIIII, __args);
		}

		static Delegate cb_shouldEndReceipt;
		static Delegate GetShouldEndReceiptHandler ()
		{
			if (cb_shouldEndReceipt == null)
				cb_shouldEndReceipt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ShouldEndReceipt);
			return cb_shouldEndReceipt;
		}

		/// <summary>
		/// Returns the managed implementation's int result directly to the Java caller.
		/// </summary>
		static int n_ShouldEndReceipt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ingenico.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldEndReceipt ();
		}

		IntPtr id_shouldEndReceipt;
		/// <summary>
		/// Uses CallIntMethod because the signature "()I" returns a Java int.
		/// </summary>
		public int ShouldEndReceipt ()
		{
			if (id_shouldEndReceipt == IntPtr.Zero)
				id_shouldEndReceipt = JNIEnv.GetMethodID (class_ref, "shouldEndReceipt", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_shouldEndReceipt);
		}

		static Delegate cb_shouldFeedPaper_I;
		static Delegate GetShouldFeedPaper_IHandler ()
		{
			if (cb_shouldFeedPaper_I == null)
				cb_shouldFeedPaper_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ShouldFeedPaper_I);
			return cb_shouldFeedPaper_I;
		}

		static void n_ShouldFeedPaper_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Ingenico.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldFeedPaper (p0);
		}

		IntPtr id_shouldFeedPaper_I;
		/// <summary>
		/// Single int argument, matching "(I)V".
		/// </summary>
		public unsafe void ShouldFeedPaper (int p0)
		{
			if (id_shouldFeedPaper_I == IntPtr.Zero)
				id_shouldFeedPaper_I = JNIEnv.GetMethodID (class_ref, "shouldFeedPaper", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_shouldFeedPaper_I, __args);
		}

		static Delegate cb_shouldPrintImage_Landroid_graphics_Bitmap_B;
		static Delegate GetShouldPrintImage_Landroid_graphics_Bitmap_BHandler ()
		{
			if (cb_shouldPrintImage_Landroid_graphics_Bitmap_B == null)
				cb_shouldPrintImage_Landroid_graphics_Bitmap_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte>) n_ShouldPrintImage_Landroid_graphics_Bitmap_B);
			return cb_shouldPrintImage_Landroid_graphics_Bitmap_B;
		}

		/// <summary>
		/// The Bitmap reference is wrapped without taking ownership, so the managed Bitmap does not
		/// own or delete the caller's reference.
		/// </summary>
		static void n_ShouldPrintImage_Landroid_graphics_Bitmap_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1)
		{
			global::Com.Ingenico.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShouldPrintImage (p0, p1);
		}

		IntPtr id_shouldPrintImage_Landroid_graphics_Bitmap_B;
		/// <summary>
		/// The Bitmap goes across as its object handle inside a JValue, and the sbyte maps to a
		/// Java byte as "B" in the signature.
		/// </summary>
		public unsafe void ShouldPrintImage (global::Android.Graphics.Bitmap p0, sbyte p1)
		{
			if (id_shouldPrintImage_Landroid_graphics_Bitmap_B == IntPtr.Zero)
				id_shouldPrintImage_Landroid_graphics_Bitmap_B = JNIEnv.GetMethodID (class_ref, "shouldPrintImage", "(Landroid/graphics/Bitmap;B)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_shouldPrintImage_Landroid_graphics_Bitmap_B, __args);
		}

		static Delegate cb_shouldPrintRawText_arrayBBBBBBBB;
		static Delegate GetShouldPrintRawText_arrayBBBBBBBBHandler ()
		{
			if (cb_shouldPrintRawText_arrayBBBBBBBB == null)
				cb_shouldPrintRawText_arrayBBBBBBBB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, sbyte, sbyte, sbyte, sbyte, sbyte, sbyte>) n_ShouldPrintRawText_arrayBBBBBBBB);
			return cb_shouldPrintRawText_arrayBBBBBBBB;
		}

		/// <summary>
		/// Copies the Java byte array into a new managed byte[], calls the implementation, then
		/// copies the managed array back into the Java array, so changes the implementation makes
		/// to the bytes are seen by the Java caller; a null array skips the copy-back.
		/// </summary>
		static void n_ShouldPrintRawText_arrayBBBBBBBB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6, sbyte p7)
		{
			global::Com.Ingenico.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ShouldPrintRawText (p0, p1, p2, p3, p4, p5, p6, p7);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		IntPtr id_shouldPrintRawText_arrayBBBBBBBB;
		/// <summary>
		/// NewArray makes a Java copy of p0; after the call its contents are copied back into p0,
		/// so Java-side edits show up in the caller's array, and the local reference is deleted.
		/// The signature "([BBBBBBBB)V" is one byte array followed by seven bytes.
		/// </summary>
		public unsafe void ShouldPrintRawText (byte[] p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6, sbyte p7)
		{
			if (id_shouldPrintRawText_arrayBBBBBBBB == IntPtr.Zero)
				id_shouldPrintRawText_arrayBBBBBBBB = JNIEnv.GetMethodID (class_ref, "shouldPrintRawText", "([BBBBBBBB)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			JNIEnv.CallVoidMethod  (Handle, id_shouldPrintRawText_arrayBBBBBBBB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_shouldPrintText_Ljava_lang_String_BBBBBB;
		static Delegate GetShouldPrintText_Ljava_lang_String_BBBBBBHandler ()
		{
			if (cb_shouldPrintText_Ljava_lang_String_BBBBBB == null)
				cb_shouldPrintText_Ljava_lang_String_BBBBBB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, sbyte, sbyte, sbyte, sbyte, sbyte>) n_ShouldPrintText_Ljava_lang_String_BBBBBB);
			return cb_shouldPrintText_Ljava_lang_String_BBBBBB;
		}

		static void n_ShouldPrintText_Ljava_lang_String_BBBBBB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6)
		{
			global::Com.Ingenico.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShouldPrintText (p0, p1, p2, p3, p4, p5, p6);
		}

		IntPtr id_shouldPrintText_Ljava_lang_String_BBBBBB;
		/// <summary>
		/// NewString creates a local Java string reference for p0, which is deleted once the call
		/// returns.
		/// </summary>
		public unsafe void ShouldPrintText (string p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6)
		{
			if (id_shouldPrintText_Ljava_lang_String_BBBBBB == IntPtr.Zero)
				id_shouldPrintText_Ljava_lang_String_BBBBBB = JNIEnv.GetMethodID (class_ref, "shouldPrintText", "(Ljava/lang/String;BBBBBB)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			JNIEnv.CallVoidMethod  (Handle, id_shouldPrintText_Ljava_lang_String_BBBBBB, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_shouldStartReceipt_B;
		static Delegate GetShouldStartReceipt_BHandler ()
		{
			if (cb_shouldStartReceipt_B == null)
				cb_shouldStartReceipt_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, int>) n_ShouldStartReceipt_B);
			return cb_shouldStartReceipt_B;
		}

		/// <summary>
		/// Takes one Java byte and hands back the implementation's int result to Java.
		/// </summary>
		static int n_ShouldStartReceipt_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Ingenico.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldStartReceipt (p0);
		}

		IntPtr id_shouldStartReceipt_B;
		/// <summary>
		/// One byte in and an int out, matching "(B)I"; the result of CallIntMethod is returned
		/// unchanged.
		/// </summary>
		public unsafe int ShouldStartReceipt (sbyte p0)
		{
			if (id_shouldStartReceipt_B == IntPtr.Zero)
				id_shouldStartReceipt_B = JNIEnv.GetMethodID (class_ref, "shouldStartReceipt", "(B)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod  (Handle, id_shouldStartReceipt_B, __args);
		}

		static Delegate cb_signatureTimeoutExceeded;
		static Delegate GetSignatureTimeoutExceededHandler ()
		{
			if (cb_signatureTimeoutExceeded == null)
				cb_signatureTimeoutExceeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SignatureTimeoutExceeded);
			return cb_signatureTimeoutExceeded;
		}

		static void n_SignatureTimeoutExceeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ingenico.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SignatureTimeoutExceeded ();
		}

		IntPtr id_signatureTimeoutExceeded;
		/// <summary>
		/// Plain void call with no arguments, "()V".
		/// </summary>
		public void SignatureTimeoutExceeded ()
		{
			if (id_signatureTimeoutExceeded == IntPtr.Zero)
				id_signatureTimeoutExceeded = JNIEnv.GetMethodID (class_ref, "signatureTimeoutExceeded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_signatureTimeoutExceeded);
		}

	}
}
