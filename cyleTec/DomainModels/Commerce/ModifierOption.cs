using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// One option of a modifier group, with the price it adds.
    /// </summary>
    public class ModifierOption : EntityBase
    {
        public ModifierOption()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierOption, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty ModifierGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierOption, Guid>("ModifierGroupId", false));
        public Guid ModifierGroupId
        {
            get { return (Guid)GetValue(ModifierGroupIdPropertyMetadata); }
            set { SetValue(ModifierGroupIdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierOption, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty PricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierOption, decimal>("Price", false));
        public decimal Price
        {
            get { return (decimal)GetValue(PricePropertyMetadata); }
            set { SetValue(PricePropertyMetadata, value); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
