using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A payment taken for an order: the amount applied to the order, what was tendered and the
    /// change given, with the card or reference number.
    /// </summary>
    public class Payment : EntityBase
    {
        public Payment()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payment, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payment, Guid>("OrderId", false));
        public Guid OrderId
        {
            get { return (Guid)GetValue(OrderIdPropertyMetadata); }
            set { SetValue(OrderIdPropertyMetadata, value); }
        }

        public static EntityProperty PaymentTypeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payment, Guid>("PaymentTypeId", false));
        public Guid PaymentTypeId
        {
            get { return (Guid)GetValue(PaymentTypeIdPropertyMetadata); }
            set { SetValue(PaymentTypeIdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payment, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payment, decimal>("Amount", false));
        public decimal Amount
        {
            get { return (decimal)GetValue(AmountPropertyMetadata); }
            set { SetValue(AmountPropertyMetadata, value); }
        }

        public static EntityProperty TenderedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payment, decimal>("Tendered", false));
        public decimal Tendered
        {
            get { return (decimal)GetValue(TenderedPropertyMetadata); }
            set { SetValue(TenderedPropertyMetadata, value); }
        }

        public static EntityProperty ChangePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payment, decimal>("Change", false));
        public decimal Change
        {
            get { return (decimal)GetValue(ChangePropertyMetadata); }
            set { SetValue(ChangePropertyMetadata, value); }
        }

        public static EntityProperty ReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payment, string>("Reference", true));
        public string Reference
        {
            get { return (string)GetValue(ReferencePropertyMetadata); }
            set { SetValue(ReferencePropertyMetadata, value); }
        }

        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payment, DateTime>("CreatedDate", false));
        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        public static EntityProperty SignaturePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payment, byte[]>("Signature", true));
        /// <summary>
        /// The customer's signature (an image) for a payment on account.
        /// </summary>
        public byte[] Signature
        {
            get { return (byte[])GetValue(SignaturePropertyMetadata); }
            set { SetValue(SignaturePropertyMetadata, value); }
        }

        public static EntityProperty ReaderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payment, string>("Reader", true));
        /// <summary>
        /// The card reader that took a card payment (its name in the hardware settings): the payment is voided on it.
        /// </summary>
        public string Reader
        {
            get { return (string)GetValue(ReaderPropertyMetadata); }
            set { SetValue(ReaderPropertyMetadata, value); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
