using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A kind of product (food, drink, service...), with the colour the product list marks it with
    /// (a hex string such as "#FF8800").
    /// </summary>
    public class ProductType : EntityBase
    {
        public ProductType()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty ColorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, string>("Color", true));
        public string Color
        {
            get { return (string)GetValue(ColorPropertyMetadata); }
            set { SetValue(ColorPropertyMetadata, value); }
        }
    }
}
