using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels
{
    /// <summary>
    /// A cash movement of a shift: the opening float, a cash sale, cash put in or taken out, or
    /// the count at the close (Kind "open", "sale", "cash_in", "cash_out", "close").
    /// </summary>
    public class ShiftActivity : EntityBase
    {
        public ShiftActivity()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShiftActivity, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty ShiftIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShiftActivity, Guid>("ShiftId", false));
        public Guid ShiftId
        {
            get { return (Guid)GetValue(ShiftIdPropertyMetadata); }
            set { SetValue(ShiftIdPropertyMetadata, value); }
        }

        public static EntityProperty KindPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShiftActivity, string>("Kind", true));
        public string Kind
        {
            get { return (string)GetValue(KindPropertyMetadata); }
            set { SetValue(KindPropertyMetadata, value); }
        }

        public static EntityProperty AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShiftActivity, decimal>("Amount", false));
        public decimal Amount
        {
            get { return (decimal)GetValue(AmountPropertyMetadata); }
            set { SetValue(AmountPropertyMetadata, value); }
        }

        public static EntityProperty NotePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShiftActivity, string>("Note", true));
        public string Note
        {
            get { return (string)GetValue(NotePropertyMetadata); }
            set { SetValue(NotePropertyMetadata, value); }
        }

        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShiftActivity, DateTime>("CreatedDate", false));
        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        public const string OpenKind = "open";
        public const string SaleKind = "sale";
        public const string CashInKind = "cash_in";
        public const string CashOutKind = "cash_out";
        public const string CloseKind = "close";

        /// <summary>
        /// What the activity adds to the cash in the drawer (a count at the close adds nothing).
        /// </summary>
        public decimal CashEffect
        {
            get
            {
                switch (this.Kind)
                {
                    case OpenKind:
                    case SaleKind:
                    case CashInKind:
                        return this.Amount;
                    case CashOutKind:
                        return -this.Amount;
                    default:
                        return 0;
                }
            }
        }

        public string Description
        {
            get
            {
                switch (this.Kind)
                {
                    case OpenKind:
                        return "Opening cash";
                    case SaleKind:
                        return "Cash sale";
                    case CashInKind:
                        return "Cash in";
                    case CashOutKind:
                        return "Cash out";
                    default:
                        return "Closing count";
                }
            }
        }
    }
}
