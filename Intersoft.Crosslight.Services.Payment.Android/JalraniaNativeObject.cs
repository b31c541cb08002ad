#region

using Com.Jalrania.Android.Sdk.Payment.Noncash;
using Com.Jalrania.Android.Sdk.Payment.Voidpayment;

#endregion

namespace Intersoft.Crosslight.Services.Payment.Android
{
    /// <summary>
    /// Represents the native device object that will be used internally by device adapters in order to track the state during a session.
    /// </summary>
    public class JalraniaNativeObject
    {
        /// <summary>
        /// The listeners stay internal to the adapters, while the SDK handlers are public so they
        /// can be reused for later calls.
        /// </summary>
        internal JalraniaPaymentListener PaymentListener { get; set; }
        internal JalraniaVoidListener VoidListener { get; set; }
        public CLVoidPaymentHandler VoidHandler { get; set; }
        public CLPaymentHandler PaymentHandler { get; set; }
    }
}
