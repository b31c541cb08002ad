using System.Collections.Generic;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// One payment group tile: its name and the payment types in it.
    /// </summary>
    public class PaymentTypeGroupItem
    {
        public PaymentTypeGroupItem(string name, List<PaymentType> paymentTypes)
        {
            this.Name = name;
            this.PaymentTypes = paymentTypes ?? new List<PaymentType>();
        }

        public string Name { get; private set; }

        public List<PaymentType> PaymentTypes { get; private set; }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
