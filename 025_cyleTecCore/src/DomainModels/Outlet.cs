using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels
{
    /// <summary>
    /// An outlet (branch) of the store; the register sells from one of them.
    /// </summary>
    public class Outlet : EntityBase
    {
        public Outlet()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Outlet, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Outlet, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty AddressPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Outlet, string>("Address", true));
        public string Address
        {
            get { return (string)GetValue(AddressPropertyMetadata); }
            set { SetValue(AddressPropertyMetadata, value); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
