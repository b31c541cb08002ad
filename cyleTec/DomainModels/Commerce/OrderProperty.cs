using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// An order-level entry of an order: an additional charge (Type "additional_charge") with its
    /// computed amount.
    /// </summary>
    public class OrderProperty : EntityBase
    {
        public OrderProperty()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, Guid>("OrderId", false));
        public Guid OrderId
        {
            get { return (Guid)GetValue(OrderIdPropertyMetadata); }
            set { SetValue(OrderIdPropertyMetadata, value); }
        }

        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, string>("Type", true));
        public string Type
        {
            get { return (string)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, decimal>("Amount", false));
        public decimal Amount
        {
            get { return (decimal)GetValue(AmountPropertyMetadata); }
            set { SetValue(AmountPropertyMetadata, value); }
        }

        public static EntityProperty AdditionalChargeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, Guid?>("AdditionalChargeId", true));
        public Guid? AdditionalChargeId
        {
            get { return (Guid?)GetValue(AdditionalChargeIdPropertyMetadata); }
            set { SetValue(AdditionalChargeIdPropertyMetadata, value); }
        }

        public const string AdditionalChargeType = "additional_charge";

        /// <summary>
        /// The store's charge this entry applies; linked when the order is built.
        /// </summary>
        public AdditionalCharge AdditionalCharge { get; set; }
    }
}
