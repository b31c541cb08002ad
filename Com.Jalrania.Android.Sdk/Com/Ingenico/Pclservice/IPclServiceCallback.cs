/*
 * Declares the managed binding of the Java callback interface
 * com.ingenico.pclservice.IPclServiceCallback, whose instances are passed to
 * IPclService.RegisterCallback. Each Register attribute pairs a Java method name and JNI signature
 * with a handler on IPclServiceCallbackInvoker. Java byte parameters (B) surface as sbyte because
 * Java bytes are signed, so a byte 0xFF arrives as -1.
 */
using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice
{
	/// <summary>
	/// Because the interface extends IJavaObject, a managed implementation generally derives from
	/// Java.Lang.Object so that Java can call into it.
	/// </summary>
	[Register ("com/ingenico/pclservice/IPclServiceCallback", "", "Com.Ingenico.Pclservice.IPclServiceCallbackInvoker")]
	public interface IPclServiceCallback : IJavaObject
	{
		[Register ("shouldAddSignature", "()V", "GetShouldAddSignatureHandler:Com.Ingenico.Pclservice.IPclServiceCallbackInvoker, VallaBex")]
		void ShouldAddSignature ();

		[Register ("shouldCutPaper", "()V", "GetShouldCutPaperHandler:Com.Ingenico.Pclservice.IPclServiceCallbackInvoker, VallaBex")]
		void ShouldCutPaper ();

		/// <summary>
		/// Signature (IIIII)V passes five Java ints in the order of the C# parameters.
		/// </summary>
		[Register ("shouldDoSignatureCapture", "(IIIII)V", "GetShouldDoSignatureCapture_IIIIIHandler:Com.Ingenico.Pclservice.IPclServiceCallbackInvoker, VallaBex")]
		void ShouldDoSignatureCapture (int p0, int p1, int p2, int p3, int p4);

		/// <summary>
		/// Returns I, so the implementation's int result goes back to Java. This and
		/// ShouldStartReceipt are the only non-void members.
		/// </summary>
		[Register ("shouldEndReceipt", "()I", "GetShouldEndReceiptHandler:Com.Ingenico.Pclservice.IPclServiceCallbackInvoker, VallaBex")]
		int ShouldEndReceipt ();

		[Register ("shouldFeedPaper", "(I)V", "GetShouldFeedPaper_IHandler:Com.Ingenico.Pclservice.IPclServiceCallbackInvoker, VallaBex")]
		void ShouldFeedPaper (int p0);

		[Register ("shouldPrintImage", "(Landroid/graphics/Bitmap;B)V", "GetShouldPrintImage_Landroid_graphics_Bitmap_BHandler:Com.Ingenico.Pclservice.IPclServiceCallbackInvoker, VallaBex")]
		void ShouldPrintImage (global::Android.Graphics.Bitmap p0, sbyte p1);

		/// <summary>
		/// [B stays byte[], while each of the seven lone B values becomes sbyte.
		/// </summary>
		[Register ("shouldPrintRawText", "([BBBBBBBB)V", "GetShouldPrintRawText_arrayBBBBBBBBHandler:Com.Ingenico.Pclservice.IPclServiceCallbackInvoker, VallaBex")]
		void ShouldPrintRawText (byte[] p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6, sbyte p7);

		[Register ("shouldPrintText", "(Ljava/lang/String;BBBBBB)V", "GetShouldPrintText_Ljava_lang_String_BBBBBBHandler:Com.Ingenico.Pclservice.IPclServiceCallbackInvoker, VallaBex")]
		void ShouldPrintText (string p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6);

		[Register ("shouldStartReceipt", "(B)I", "GetShouldStartReceipt_BHandler:Com.Ingenico.Pclservice.IPclServiceCallbackInvoker, VallaBex")]
		int ShouldStartReceipt (sbyte p0);

		[Register ("signatureTimeoutExceeded", "()V", "GetSignatureTimeoutExceededHandler:Com.Ingenico.Pclservice.IPclServiceCallbackInvoker, VallaBex")]
		void SignatureTimeoutExceeded ();
	}
}
