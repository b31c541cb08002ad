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

        public static EntityProperty ImageUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Outlet, string>("ImageUrl", true));
        /// <summary>
        /// The outlet's picture (shown while the register is closed), relative to the image address.
        /// </summary>
        public string ImageUrl
        {
            get { return (string)GetValue(ImageUrlPropertyMetadata); }
            set { SetValue(ImageUrlPropertyMetadata, value); }
        }

        public static EntityProperty LogoUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Outlet, string>("LogoUrl", true));
        /// <summary>
        /// The store's logo, relative to the image address.
        /// </summary>
        public string LogoUrl
        {
            get { return (string)GetValue(LogoUrlPropertyMetadata); }
            set { SetValue(LogoUrlPropertyMetadata, value); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
