using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// An additional charge of the store (service charge, delivery...): a percentage of the
    /// subtotal or a fixed amount, applied at a position of the order total ("order", "subtotal" or "final").
    /// </summary>
    public class AdditionalCharge : EntityBase
    {
        public AdditionalCharge()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty PositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, string>("Position", true));
        public string Position
        {
            get { return (string)GetValue(PositionPropertyMetadata); }
            set { SetValue(PositionPropertyMetadata, value); }
        }

        public static EntityProperty IsPercentagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, bool>("IsPercentage", false));
        public bool IsPercentage
        {
            get { return (bool)GetValue(IsPercentagePropertyMetadata); }
            set { SetValue(IsPercentagePropertyMetadata, value); }
        }

        public static EntityProperty ValuePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, decimal>("Value", false));
        public decimal Value
        {
            get { return (decimal)GetValue(ValuePropertyMetadata); }
            set { SetValue(ValuePropertyMetadata, value); }
        }

        public static EntityProperty IsAutomaticPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, bool>("IsAutomatic", false));
        public bool IsAutomatic
        {
            get { return (bool)GetValue(IsAutomaticPropertyMetadata); }
            set { SetValue(IsAutomaticPropertyMetadata, value); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
