using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A product collection: one tab of the product list.
    /// </summary>
    public class Collection : EntityBase
    {
        public Collection()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty PositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, int>("Position", false));
        public int Position
        {
            get { return (int)GetValue(PositionPropertyMetadata); }
            set { SetValue(PositionPropertyMetadata, value); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
