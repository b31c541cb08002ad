using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels
{
    /// <summary>
    /// A table of the outlet that an order can be assigned to.
    /// </summary>
    public class Table : EntityBase
    {
        public Table()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Table, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Table, Guid>("OutletId", false));
        public Guid OutletId
        {
            get { return (Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Table, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty AreaPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Table, string>("Area", true));
        public string Area
        {
            get { return (string)GetValue(AreaPropertyMetadata); }
            set { SetValue(AreaPropertyMetadata, value); }
        }

        public static EntityProperty CapacityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Table, int>("Capacity", false));
        public int Capacity
        {
            get { return (int)GetValue(CapacityPropertyMetadata); }
            set { SetValue(CapacityPropertyMetadata, value); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
