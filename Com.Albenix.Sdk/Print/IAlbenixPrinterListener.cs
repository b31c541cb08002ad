/*
 * Binds a Java printer listener through which managed code supplies bytes to print via
 * GetPrintData and receives a boolean status through SetPrintStatus.
 */
using Android.Runtime;

namespace Com.Albenix.Sdk.Print
{

    [Register("com/albenix/sdk/print/AlbenixPrinterListener", "", "Com.Albenix.Sdk.Print.IAlbenixPrinterListenerInvoker")]
    public interface IAlbenixPrinterListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        [Register("getPrintData", "()[B", "GetGetPrintDataHandler:Com.Albenix.Sdk.Print.IAlbenixPrinterListenerInvoker, SolviBex")]
        byte[] GetPrintData();

        [Register("setPrintStatus", "(Z)V", "GetSetPrintStatus_ZHandler:Com.Albenix.Sdk.Print.IAlbenixPrinterListenerInvoker, SolviBex")]
        void SetPrintStatus(bool p0);

    }

    /// <summary>
    /// The delegate has the same shape as GetPrintData: no arguments, returning a byte array.
    /// </summary>
    public delegate byte[] AlbenixPrinterGetPrintDataHandler();
}
