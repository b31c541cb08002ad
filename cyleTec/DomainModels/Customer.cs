using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels
{
    /// <summary>
    /// A customer of the store, who can be attached to an order, collect loyalty points and pay
    /// with store credit.
    /// </summary>
    public class Customer : EntityBase
    {
        public Customer()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty EmailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("Email", true));
        public string Email
        {
            get { return (string)GetValue(EmailPropertyMetadata); }
            set { SetValue(EmailPropertyMetadata, value); }
        }

        public static EntityProperty PhonePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("Phone", true));
        public string Phone
        {
            get { return (string)GetValue(PhonePropertyMetadata); }
            set { SetValue(PhonePropertyMetadata, value); }
        }

        public static EntityProperty AddressPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("Address", true));
        public string Address
        {
            get { return (string)GetValue(AddressPropertyMetadata); }
            set { SetValue(AddressPropertyMetadata, value); }
        }

        public static EntityProperty LoyaltyPointsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, decimal>("LoyaltyPoints", false));
        public decimal LoyaltyPoints
        {
            get { return (decimal)GetValue(LoyaltyPointsPropertyMetadata); }
            set { SetValue(LoyaltyPointsPropertyMetadata, value); }
        }

        public static EntityProperty StoreCreditPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, decimal>("StoreCredit", false));
        public decimal StoreCredit
        {
            get { return (decimal)GetValue(StoreCreditPropertyMetadata); }
            set { SetValue(StoreCreditPropertyMetadata, value); }
        }

        public static EntityProperty DiscountPercentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, decimal>("DiscountPercent", false));
        public decimal DiscountPercent
        {
            get { return (decimal)GetValue(DiscountPercentPropertyMetadata); }
            set { SetValue(DiscountPercentPropertyMetadata, value); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
