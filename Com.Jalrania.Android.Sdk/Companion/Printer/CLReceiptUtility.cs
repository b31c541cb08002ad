/*
 * Exposes static C# entry points that each call a matching static method of a Java receipt utility
 * class through JNI and return the byte array that method produces. Every call takes the same
 * path: it reads the class handle through class_ref, looks up its Java method ID on first use and
 * caches it, packs its arguments into a stack-allocated JValue buffer, and makes the static call.
 * It then copies the returned Java byte[] into a managed byte[]. Methods that take a managed
 * string or list first create a temporary local JNI reference for it and delete it in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Companion.Printer
{
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/CLReceiptUtility", DoNotGenerateAcw=true)]
	public class CLReceiptUtility : Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI class handle: it starts as IntPtr.Zero, FindClass fills it through the ref
		/// argument the first time class_ref is read, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and static call below goes through this handle, so the class path
		/// here must match the one in the Register attribute on the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/companion/printer/CLReceiptUtility", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class handle that pairs with this wrapper;
		/// ThresholdType below supplies the managed type of the same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLReceiptUtility); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference rather than creating a Java
		/// object; transfer tells the base how to treat ownership of the incoming handle.
		/// </summary>
		protected CLReceiptUtility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for genReceiptCash; IntPtr.Zero means it has not been looked up yet, and any
		/// other value is reused on later calls.
		/// </summary>
		static IntPtr id_genReceiptCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		[global::Android.Runtime.Register ("genReceiptCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)[B", "")]
		public unsafe static byte[] GenReceiptCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
		{
			// The name and descriptor must match the Register attribute exactly: one
			// CLPaymentResponse argument and a byte[] result. If they differ, the lookup fails at
			// run time rather than at build time.
			if (id_genReceiptCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_genReceiptCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetStaticMethodID (class_ref, "genReceiptCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)[B");
			// The argument buffer lives on the stack only until this method returns. That is long
			// enough, because the Java call completes before the return.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (transaction);
			// TransferLocalRef hands the returned local reference to GetArray, which copies the
			// Java bytes into a new managed array and takes care of the reference, so no
			// DeleteLocalRef is needed here.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_genReceiptCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached method ID for genReceiptDimo; the trailing Z in its descriptor is the JNI code
		/// for boolean and matches isVoid.
		/// </summary>
		static IntPtr id_genReceiptDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		[global::Android.Runtime.Register ("genReceiptDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public unsafe static byte[] GenReceiptDimo (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			if (id_genReceiptDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_genReceiptDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "genReceiptDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (transaction);
			// JNI reads arguments by position, so isVoid must sit in slot 1, after the payment
			// response, just as the descriptor lists them.
			__args [1] = new JValue (isVoid);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_genReceiptDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached method ID for genReceiptFreeText; the descriptor declares a java.util.ArrayList
		/// parameter.
		/// </summary>
		static IntPtr id_genReceiptFreeText_Ljava_util_ArrayList_;
		[global::Android.Runtime.Register ("genReceiptFreeText", "(Ljava/util/ArrayList;)[B", "")]
		public unsafe static byte[] GenReceiptFreeText (IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText)
		{
			if (id_genReceiptFreeText_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_genReceiptFreeText_Ljava_util_ArrayList_ = JNIEnv.GetStaticMethodID (class_ref, "genReceiptFreeText", "(Ljava/util/ArrayList;)[B");
			// The managed list becomes a Java list behind a new local reference that this method
			// owns. It is created before the try so that the finally block only runs once the
			// reference exists.
			IntPtr native_freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (freeText);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_freeText);
				// The result is held in a local rather than returned directly, so the finally
				// block can release the list reference only after the bytes are copied.
				var __rsval = (byte[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_genReceiptFreeText_Ljava_util_ArrayList_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				// Freeing here releases the list reference even if the Java call throws; the
				// managed byte[] no longer depends on the list.
				JNIEnv.DeleteLocalRef (native_freeText);
			}
		}

		/// <summary>
		/// Cached method ID for genReceiptNonCashBNI. The NonCash and NonCashWithSign methods below
		/// share this descriptor and differ only in the Java method name.
		/// </summary>
		static IntPtr id_genReceiptNonCashBNI_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		[global::Android.Runtime.Register ("genReceiptNonCashBNI", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public unsafe static byte[] GenReceiptNonCashBNI (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			if (id_genReceiptNonCashBNI_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_genReceiptNonCashBNI_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "genReceiptNonCashBNI", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B");
			// The managed string is copied into a new Java string behind a local reference that
			// this method must free.
			IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_bLForPrint);
				__args [2] = new JValue (transaction);
				__args [3] = new JValue (isVoid);
				// Slots follow the descriptor order: Context, String, CLPaymentResponse, boolean.
				// Context and CLPaymentResponse pass their existing handles, so only the string
				// needs its own reference.
				var __rsval = (byte[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_genReceiptNonCashBNI_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				// Only the string reference is deleted, because activity and transaction stay
				// owned by their managed wrappers.
				JNIEnv.DeleteLocalRef (native_bLForPrint);
			}
		}

		/// <summary>
		/// Cached method ID for genReceiptNonCashMandiri, resolved on the first call through the
		/// same lazy check as the others.
		/// </summary>
		static IntPtr id_genReceiptNonCashMandiri_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		[global::Android.Runtime.Register ("genReceiptNonCashMandiri", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public unsafe static byte[] GenReceiptNonCashMandiri (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			if (id_genReceiptNonCashMandiri_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_genReceiptNonCashMandiri_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "genReceiptNonCashMandiri", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B");
			// Same string handling as GenReceiptNonCashBNI: a local reference is created here and
			// released in the finally below.
			IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_bLForPrint);
				__args [2] = new JValue (transaction);
				__args [3] = new JValue (isVoid);
				var __rsval = (byte[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_genReceiptNonCashMandiri_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				// Releasing the string reference after every call keeps repeated receipt requests
				// from piling up local references on the calling thread.
				JNIEnv.DeleteLocalRef (native_bLForPrint);
			}
		}

		/// <summary>
		/// Cached method ID for genReceiptNonCashMaybank, with the same four-argument descriptor.
		/// </summary>
		static IntPtr id_genReceiptNonCashMaybank_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		[global::Android.Runtime.Register ("genReceiptNonCashMaybank", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public unsafe static byte[] GenReceiptNonCashMaybank (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			if (id_genReceiptNonCashMaybank_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_genReceiptNonCashMaybank_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "genReceiptNonCashMaybank", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B");
			IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_bLForPrint);
				__args [2] = new JValue (transaction);
				__args [3] = new JValue (isVoid);
				// Copies the returned Java byte[] into managed memory before the finally block
				// deletes the string reference.
				var __rsval = (byte[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_genReceiptNonCashMaybank_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_bLForPrint);
			}
		}

		/// <summary>
		/// Cached method ID for genReceiptNonCashWithSignBNI, with the same argument list as
		/// GenReceiptNonCashBNI.
		/// </summary>
		static IntPtr id_genReceiptNonCashWithSignBNI_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		[global::Android.Runtime.Register ("genReceiptNonCashWithSignBNI", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public unsafe static byte[] GenReceiptNonCashWithSignBNI (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			if (id_genReceiptNonCashWithSignBNI_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_genReceiptNonCashWithSignBNI_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "genReceiptNonCashWithSignBNI", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B");
			IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_bLForPrint);
				__args [2] = new JValue (transaction);
				__args [3] = new JValue (isVoid);
				// Only the Java method ID differs from the non-sign variant; the arguments and
				// result handling are the same.
				var __rsval = (byte[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_genReceiptNonCashWithSignBNI_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_bLForPrint);
			}
		}

		/// <summary>
		/// Cached method ID for genReceiptNonCashWithSignMandiri.
		/// </summary>
		static IntPtr id_genReceiptNonCashWithSignMandiri_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		[global::Android.Runtime.Register ("genReceiptNonCashWithSignMandiri", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public unsafe static byte[] GenReceiptNonCashWithSignMandiri (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			if (id_genReceiptNonCashWithSignMandiri_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_genReceiptNonCashWithSignMandiri_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "genReceiptNonCashWithSignMandiri", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B");
			// A new local string reference is created on every call, because none is kept between
			// calls.
			IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_bLForPrint);
				__args [2] = new JValue (transaction);
				__args [3] = new JValue (isVoid);
				var __rsval = (byte[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_genReceiptNonCashWithSignMandiri_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_bLForPrint);
			}
		}

		/// <summary>
		/// Cached method ID for genReceiptNonCashWithSignMaybank.
		/// </summary>
		static IntPtr id_genReceiptNonCashWithSignMaybank_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		[global::Android.Runtime.Register ("genReceiptNonCashWithSignMaybank", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public unsafe static byte[] GenReceiptNonCashWithSignMaybank (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			if (id_genReceiptNonCashWithSignMaybank_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_genReceiptNonCashWithSignMaybank_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "genReceiptNonCashWithSignMaybank", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B");
			// If creating the string fails, the try is never entered, so there is no reference to
			// release.
			IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_bLForPrint);
				__args [2] = new JValue (transaction);
				__args [3] = new JValue (isVoid);
				var __rsval = (byte[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_genReceiptNonCashWithSignMaybank_Landroid_content_Context_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				// Runs on both the normal return and the exception path, so every local string
				// reference is released.
				JNIEnv.DeleteLocalRef (native_bLForPrint);
			}
		}

		/// <summary>
		/// Cached method ID for generateBarcode, which takes an android.graphics.Bitmap and returns
		/// byte[].
		/// </summary>
		static IntPtr id_generateBarcode_Landroid_graphics_Bitmap_;
		[global::Android.Runtime.Register ("generateBarcode", "(Landroid/graphics/Bitmap;)[B", "")]
		public unsafe static byte[] GenerateBarcode (global::Android.Graphics.Bitmap barcodeValue)
		{
			if (id_generateBarcode_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_generateBarcode_Landroid_graphics_Bitmap_ = JNIEnv.GetStaticMethodID (class_ref, "generateBarcode", "(Landroid/graphics/Bitmap;)[B");
			JValue* __args = stackalloc JValue [1];
			// Bitmap is a Java-backed object, so its existing handle is passed directly. No
			// temporary reference is created, which is why this method has no try/finally.
			__args [0] = new JValue (barcodeValue);
			// As in the other methods, TransferLocalRef lets GetArray copy the result and release
			// the returned reference in one step.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_generateBarcode_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
