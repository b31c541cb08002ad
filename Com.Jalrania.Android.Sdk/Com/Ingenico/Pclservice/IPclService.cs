/*
 * Declares the managed binding of the Java interface com.ingenico.pclservice.IPclService. Each
 * member carries a Register attribute giving the Java method name, its JNI type signature and a
 * connector that names a handler on IPclServiceInvoker. The Android runtime uses these to route
 * calls to a Java object that implements the interface. Most members return a Java boolean (Z),
 * and several pass byte or int arrays. The barcode reader members share the bcr prefix and sit
 * beside printer, terminal, TMS parameter, messaging and transaction calls. Callbacks arrive
 * through an IPclServiceCallback passed to RegisterCallback and are detached through
 * UnregisterCallback.
 */
using System;
using Android.Runtime;
using Android.Graphics;

namespace Com.Ingenico.Pclservice
{
	/// <summary>
	/// Binds the managed interface to the Java type com/ingenico/pclservice/IPclService. The third
	/// argument names the invoker class that wraps a Java object of this type when it reaches
	/// managed code, so that class name and this string must stay in step.
	/// </summary>
	[Register ("com/ingenico/pclservice/IPclService", "", "Com.Ingenico.Pclservice.IPclServiceInvoker")]
	public interface IPclService : IJavaObject
	{
		/// <summary>
		/// The Java getter getAddonVersion is exposed as a read-only property, with Register placed
		/// on the get accessor rather than the property. Its signature ()Ljava/lang/String; means
		/// no arguments and a java.lang.String result.
		/// </summary>
		string AddonVersion {
			// Every handler string ends in the assembly name VallaBex; the binding resolves
			// handlers by that name, so renaming the assembly requires updating every Register
			// attribute here and in the callback interface.
			[Register ("getAddonVersion", "()Ljava/lang/String;", "GetGetAddonVersionHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")] get;
		}

		/// <summary>
		/// Signature ()Z returns a Java boolean. The matching setter is the separate method
		/// EnableDebugLog, not a set accessor, so this property stays read-only.
		/// </summary>
		bool IsDebugLogEnabled {
			[Register ("isDebugLogEnabled", "()Z", "GetIsDebugLogEnabledHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")] get;
		}

		[Register ("addDynamicBridge", "(II)I", "GetAddDynamicBridge_IIHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		int AddDynamicBridge (int p0, int p1);

		[Register ("addDynamicBridgeLocal", "(II)I", "GetAddDynamicBridgeLocal_IIHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		int AddDynamicBridgeLocal (int p0, int p1);

		/// <summary>
		/// ([II[B)Z decodes in order as int[], int, byte[] and returns a boolean, matching the C#
		/// parameters. BcrEnableSymbologies below has the identical signature.
		/// </summary>
		[Register ("bcrDisableSymbologies", "([II[B)Z", "GetBcrDisableSymbologies_arrayIIarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrDisableSymbologies (int[] p0, int p1, byte[] p2);

		[Register ("bcrEnableSymbologies", "([II[B)Z", "GetBcrEnableSymbologies_arrayIIarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrEnableSymbologies (int[] p0, int p1, byte[] p2);

		[Register ("bcrEnableTrigger", "(I[B)Z", "GetBcrEnableTrigger_IarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrEnableTrigger (int p0, byte[] p1);

		/// <summary>
		/// The Java method returns only a boolean, so the byte[] argument is the only channel for
		/// any further data in either direction.
		/// </summary>
		[Register ("bcrGetFirmwareVersion", "([B)Z", "GetBcrGetFirmwareVersion_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrGetFirmwareVersion (byte[] p0);

		[Register ("bcrGetSettingsVersion", "([B)Z", "GetBcrGetSettingsVersion_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrGetSettingsVersion (byte[] p0);

		[Register ("bcrSetBeep", "(II[B)Z", "GetBcrSetBeep_IIarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrSetBeep (int p0, int p1, byte[] p2);

		[Register ("bcrSetGoodScanBeep", "(I[B)Z", "GetBcrSetGoodScanBeep_IarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrSetGoodScanBeep (int p0, byte[] p1);

		[Register ("bcrSetImagerMode", "(I[B)Z", "GetBcrSetImagerMode_IarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrSetImagerMode (int p0, byte[] p1);

		[Register ("bcrSetLightingMode", "(I[B)Z", "GetBcrSetLightingMode_IarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrSetLightingMode (int p0, byte[] p1);

		[Register ("bcrSetNonVolatileMode", "(I[B)Z", "GetBcrSetNonVolatileMode_IarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrSetNonVolatileMode (int p0, byte[] p1);

		[Register ("bcrSetReaderMode", "(I[B)Z", "GetBcrSetReaderMode_IarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrSetReaderMode (int p0, byte[] p1);

		/// <summary>
		/// Signature ([B[B)Z takes two separate byte arrays, the first and second C# parameters in
		/// that order.
		/// </summary>
		[Register ("bcrSetSettingsVersion", "([B[B)Z", "GetBcrSetSettingsVersion_arrayBarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrSetSettingsVersion (byte[] p0, byte[] p1);

		[Register ("bcrSoftReset", "([B)Z", "GetBcrSoftReset_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrSoftReset (byte[] p0);

		[Register ("bcrStartScan", "([B)Z", "GetBcrStartScan_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrStartScan (byte[] p0);

		[Register ("bcrStopScan", "([B)Z", "GetBcrStopScan_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool BcrStopScan (byte[] p0);

		/// <summary>
		/// Takes a Java int and returns java.lang.String, one of the few members here that returns
		/// neither a boolean nor void.
		/// </summary>
		[Register ("bcrSymbologyToText", "(I)Ljava/lang/String;", "GetBcrSymbologyToText_IHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		string BcrSymbologyToText (int p0);

		[Register ("closeBarcode", "([B)Z", "GetCloseBarcode_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool CloseBarcode (byte[] p0);

		[Register ("closePrinter", "([B)Z", "GetClosePrinter_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool ClosePrinter (byte[] p0);

		/// <summary>
		/// Object parameters appear in a JNI signature as L plus the class path plus a semicolon,
		/// so this takes TransactionIn then TransactionOut and returns a boolean. The handler name
		/// spells those class paths out with underscores.
		/// </summary>
		[Register ("doTransaction", "(Lcom/ingenico/pclservice/TransactionIn;Lcom/ingenico/pclservice/TransactionOut;)Z", "GetDoTransaction_Lcom_ingenico_pclservice_TransactionIn_Lcom_ingenico_pclservice_TransactionOut_Handler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool DoTransaction (TransactionIn p0, TransactionOut p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ingenico.pclservice']/interface[@name='IPclService']/method[@name='doTransactionEx' and count(parameter)=7 and parameter[1][@type='com.ingenico.pclservice.TransactionIn'] and parameter[2][@type='com.ingenico.pclservice.TransactionOut'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='long'] and parameter[6][@type='byte[]'] and parameter[7][@type='long[]']]"
		[Register ("doTransactionEx", "(Lcom/ingenico/pclservice/TransactionIn;Lcom/ingenico/pclservice/TransactionOut;I[BJ[B[J)Z", "GetDoTransactionEx_Lcom_ingenico_pclservice_TransactionIn_Lcom_ingenico_pclservice_TransactionOut_IarrayBJarrayBarrayJHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool DoTransactionEx (TransactionIn p0, TransactionOut p1, int p2, byte[] p3, long p4, byte[] p5, long[] p6);

		[Register ("doUpdate", "([B)Z", "GetDoUpdate_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool DoUpdate (byte[] p0);

		/// <summary>
		/// Signature (Z)V takes a Java boolean and returns nothing, so no success flag comes back.
		/// The current state is read through IsDebugLogEnabled.
		/// </summary>
		[Register ("enableDebugLog", "(Z)V", "GetEnableDebugLog_ZHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		void EnableDebugLog (bool p0);

		/// <summary>
		/// Signature ()Z takes no arguments, so only the boolean result passes back.
		/// </summary>
		[Register ("flushMessages", "()Z", "GetFlushMessagesHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool FlushMessages ();

		[Register ("getBatteryLevel", "([I)Z", "GetGetBatteryLevel_arrayIHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool GetBatteryLevel (int[] p0);

		[Register ("getFullSerialNumber", "([B)Z", "GetGetFullSerialNumber_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool GetFullSerialNumber (byte[] p0);

		[Register ("getPrinterStatus", "([B)Z", "GetGetPrinterStatus_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool GetPrinterStatus (byte[] p0);

		[Register ("getSPMCIVersion", "([B)Z", "GetGetSPMCIVersion_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool GetSPMCIVersion (byte[] p0);

		/// <summary>
		/// Unlike most get-prefixed methods here, this passes a java.lang.String rather than an
		/// array. Java strings are immutable, so no data can come back through the argument, only
		/// the boolean result.
		/// </summary>
		[Register ("getTerminalComponents", "(Ljava/lang/String;)Z", "GetGetTerminalComponents_Ljava_lang_String_Handler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool GetTerminalComponents (string p0);

		/// <summary>
		/// Signature ([B[B)Z takes two byte arrays in the order of the C# parameters.
		/// </summary>
		[Register ("getTerminalInfo", "([B[B)Z", "GetGetTerminalInfo_arrayBarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool GetTerminalInfo (byte[] p0, byte[] p1);

		[Register ("getTerminalTime", "([B)Z", "GetGetTerminalTime_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool GetTerminalTime (byte[] p0);

		[Register ("inputSimul", "([B)Z", "GetInputSimul_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool InputSimul (byte[] p0);

		[Register ("isPrinterBatteryLow", "([B)Z", "GetIsPrinterBatteryLow_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool IsPrinterBatteryLow (byte[] p0);

		[Register ("isPrinterConnected", "([B)Z", "GetIsPrinterConnected_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool IsPrinterConnected (byte[] p0);

		[Register ("launchM2OSShortcut", "([B)Z", "GetLaunchM2OSShortcut_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool LaunchM2OSShortcut (byte[] p0);

		[Register ("openBarcode", "([B)Z", "GetOpenBarcode_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool OpenBarcode (byte[] p0);

		[Register ("openBarcodeWithInactivityTo", "(I[B)Z", "GetOpenBarcodeWithInactivityTo_IarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool OpenBarcodeWithInactivityTo (int p0, byte[] p1);

		[Register ("openPrinter", "([B)Z", "GetOpenPrinter_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool OpenPrinter (byte[] p0);

		/// <summary>
		/// Signature ([BI[B)Z takes raw bytes, an int and a byte[]. PrintBitmapObject below takes
		/// an Android Bitmap object instead.
		/// </summary>
		[Register ("printBitmap", "([BI[B)Z", "GetPrintBitmap_arrayBIarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool PrintBitmap (byte[] p0, int p1, byte[] p2);

		/// <summary>
		/// Landroid/graphics/Bitmap; in the signature means the Java object behind the managed
		/// Bitmap wrapper is what gets passed, not a byte copy.
		/// </summary>
		[Register ("printBitmapObject", "(Landroid/graphics/Bitmap;[B)Z", "GetPrintBitmapObject_Landroid_graphics_Bitmap_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool PrintBitmapObject (Bitmap p0, byte[] p1);

		[Register ("printLogo", "(Ljava/lang/String;[B)Z", "GetPrintLogo_Ljava_lang_String_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool PrintLogo (string p0, byte[] p1);

		[Register ("printText", "(Ljava/lang/String;[B)Z", "GetPrintText_Ljava_lang_String_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool PrintText (string p0, byte[] p1);

		/// <summary>
		/// Signature ([B[I)Z takes a byte[] plus an int[]. SendMessage has the same signature, so
		/// the two differ only by Java name and handler.
		/// </summary>
		[Register ("receiveMessage", "([B[I)Z", "GetReceiveMessage_arrayBarrayIHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool ReceiveMessage (byte[] p0, int[] p1);

		/// <summary>
		/// Pairs with UnregisterCallback, which takes the same type. Both return void, so neither
		/// reports success.
		/// </summary>
		[Register ("registerCallback", "(Lcom/ingenico/pclservice/IPclServiceCallback;)V", "GetRegisterCallback_Lcom_ingenico_pclservice_IPclServiceCallback_Handler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		void RegisterCallback (IPclServiceCallback p0);

		/// <summary>
		/// Signature (I)Z takes a single Java int and returns a boolean.
		/// </summary>
		[Register ("resetTerminal", "(I)Z", "GetResetTerminal_IHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool ResetTerminal (int p0);

		[Register ("sendMessage", "([B[I)Z", "GetSendMessage_arrayBarrayIHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool SendMessage (byte[] p0, int[] p1);

		[Register ("serverStatus", "([B)Z", "GetServerStatus_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool ServerStatus (byte[] p0);

		[Register ("setBacklightLock", "(I[B)Z", "GetSetBacklightLock_IarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool SetBacklightLock (int p0, byte[] p1);

		[Register ("setPrinterFont", "(I[B)Z", "GetSetPrinterFont_IarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool SetPrinterFont (int p0, byte[] p1);

		/// <summary>
		/// Signature (I)V takes an int and returns nothing, so unlike most members here there is no
		/// boolean result to check.
		/// </summary>
		[Register ("setSignatureCaptureResult", "(I)V", "GetSetSignatureCaptureResult_IHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		void SetSignatureCaptureResult (int p0);

		[Register ("setTerminalTime", "([B)Z", "GetSetTerminalTime_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool SetTerminalTime (byte[] p0);

		/// <summary>
		/// (Ljava/lang/String;I[BI[B)Z decodes in order as string, int, byte[], int, byte[]. The C#
		/// parameter order must keep matching it, because arguments are mapped by position.
		/// </summary>
		[Register ("storeLogo", "(Ljava/lang/String;I[BI[B)Z", "GetStoreLogo_Ljava_lang_String_IarrayBIarrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool StoreLogo (string p0, int p1, byte[] p2, int p3, byte[] p4);

		/// <summary>
		/// Signature (Landroid/graphics/Bitmap;)V takes a Bitmap object and returns void.
		/// </summary>
		[Register ("submitSignatureWithImage", "(Landroid/graphics/Bitmap;)V", "GetSubmitSignatureWithImage_Landroid_graphics_Bitmap_Handler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		void SubmitSignatureWithImage (Bitmap p0);

		/// <summary>
		/// Takes five java.lang.String arrays followed by a byte[]. TmsWriteParam, by contrast,
		/// takes four single strings.
		/// </summary>
		[Register ("tmsReadParam", "([Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[B)Z", "GetTmsReadParam_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool TmsReadParam (string[] p0, string[] p1, string[] p2, string[] p3, string[] p4, byte[] p5);

		/// <summary>
		/// Takes four single java.lang.String values followed by a byte[], against the five string
		/// arrays of TmsReadParam.
		/// </summary>
		[Register ("tmsWriteParam", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)Z", "GetTmsWriteParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		bool TmsWriteParam (string p0, string p1, string p2, string p3, byte[] p4);

		/// <summary>
		/// Mirrors RegisterCallback with the same callback type and a void result.
		/// </summary>
		[Register ("unregisterCallback", "(Lcom/ingenico/pclservice/IPclServiceCallback;)V", "GetUnregisterCallback_Lcom_ingenico_pclservice_IPclServiceCallback_Handler:Com.Ingenico.Pclservice.IPclServiceInvoker, VallaBex")]
		void UnregisterCallback (IPclServiceCallback p0);
	}
}
