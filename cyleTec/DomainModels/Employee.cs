using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels
{
    /// <summary>
    /// A user of the register (cashier, manager): downloaded with the store's data and chosen on
    /// the change-user screen, then confirmed with the PIN.
    /// </summary>
    public class Employee : EntityBase
    {
        public Employee()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Employee, Guid>("Id", false, true, false));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Employee, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty RolePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Employee, string>("Role", true));
        public string Role
        {
            get { return (string)GetValue(RolePropertyMetadata); }
            set { SetValue(RolePropertyMetadata, value); }
        }

        public static EntityProperty PinPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Employee, string>("Pin", true));
        public string Pin
        {
            get { return (string)GetValue(PinPropertyMetadata); }
            set { SetValue(PinPropertyMetadata, value); }
        }

        public static EntityProperty ImageUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Employee, string>("ImageUrl", true));
        public string ImageUrl
        {
            get { return (string)GetValue(ImageUrlPropertyMetadata); }
            set { SetValue(ImageUrlPropertyMetadata, value); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
