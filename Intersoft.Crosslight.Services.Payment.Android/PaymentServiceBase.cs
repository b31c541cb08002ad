/*
 * Base for the SDK listeners, giving them a Java object identity and access to the registered
 * payment service.
 */
using System;

using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    internal class PaymentServiceBase : Java.Lang.Object
    {
        public PaymentServiceBase()
        {
        }

        internal DaltaTiaPaymentService PaymentService
        {
            // Null when the registered service is not a DaltaTiaPaymentService.
            get { return this.ResolvedService as DaltaTiaPaymentService; }
        }

        /// <summary>
        /// Looked up through ServiceProvider on every access instead of being cached, so it
        /// reflects the currently registered service.
        /// </summary>
        internal IDaltaTiaPaymentService ResolvedService
        {
            get { return ServiceProvider.GetService<IDaltaTiaPaymentService>(); }
        }
    }
}
