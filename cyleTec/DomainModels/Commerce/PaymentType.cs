using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A way the store takes payment. Group is the payment group tile it belongs to ("Cash",
    /// "Card", "Other"...); Kind says how it is taken: "cash", "credit_card", "debit_card", "store_credit",
    /// "on_account", "loyalty", "gopay", "ovo",
    /// "yap", "integrated_card" or "custom".
    /// </summary>
    public class PaymentType : EntityBase
    {
        public PaymentType()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentType, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentType, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty GroupPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentType, string>("Group", true));
        public string Group
        {
            get { return (string)GetValue(GroupPropertyMetadata); }
            set { SetValue(GroupPropertyMetadata, value); }
        }

        public static EntityProperty KindPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentType, string>("Kind", true));
        public string Kind
        {
            get { return (string)GetValue(KindPropertyMetadata); }
            set { SetValue(KindPropertyMetadata, value); }
        }

        public static EntityProperty PositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentType, int>("Position", false));
        public int Position
        {
            get { return (int)GetValue(PositionPropertyMetadata); }
            set { SetValue(PositionPropertyMetadata, value); }
        }

        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentType, bool>("IsActive", false));
        public bool IsActive
        {
            get { return (bool)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }

        public const string CashKind = "cash";
        public const string CreditCardKind = "credit_card";
        public const string DebitCardKind = "debit_card";
        public const string StoreCreditKind = "store_credit";
        public const string OnAccountKind = "on_account";
        public const string CustomKind = "custom";
        public const string LoyaltyKind = "loyalty";
        public const string GopayKind = "gopay";
        public const string OvoKind = "ovo";
        public const string YapKind = "yap";
        public const string IntegratedCardKind = "integrated_card";

        public override string ToString()
        {
            return this.Name;
        }
    }
}
