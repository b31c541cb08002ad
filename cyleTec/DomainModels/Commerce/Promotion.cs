using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A promotion of the store: a percentage or an amount off the order, spread over its lines.
    /// </summary>
    public class Promotion : EntityBase
    {
        public Promotion()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Promotion, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Promotion, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Promotion, string>("Description", true));
        public string Description
        {
            get { return (string)GetValue(DescriptionPropertyMetadata); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }

        public static EntityProperty IsPercentagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Promotion, bool>("IsPercentage", false));
        public bool IsPercentage
        {
            get { return (bool)GetValue(IsPercentagePropertyMetadata); }
            set { SetValue(IsPercentagePropertyMetadata, value); }
        }

        public static EntityProperty ValuePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Promotion, decimal>("Value", false));
        public decimal Value
        {
            get { return (decimal)GetValue(ValuePropertyMetadata); }
            set { SetValue(ValuePropertyMetadata, value); }
        }

        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Promotion, bool>("IsActive", false));
        public bool IsActive
        {
            get { return (bool)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }

        public static EntityProperty ForCustomersOnlyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Promotion, bool>("ForCustomersOnly", false));
        public bool ForCustomersOnly
        {
            get { return (bool)GetValue(ForCustomersOnlyPropertyMetadata); }
            set { SetValue(ForCustomersOnlyPropertyMetadata, value); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
