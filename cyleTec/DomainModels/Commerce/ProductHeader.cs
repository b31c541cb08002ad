using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The shared description of a product: its name, description, type and collection.
    /// The sellable variants (Product) point to it.
    /// </summary>
    public class ProductHeader : EntityBase
    {
        public ProductHeader()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, string>("Description", true));
        public string Description
        {
            get { return (string)GetValue(DescriptionPropertyMetadata); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }

        public static EntityProperty ProductTypeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, Guid?>("ProductTypeId", true));
        public Guid? ProductTypeId
        {
            get { return (Guid?)GetValue(ProductTypeIdPropertyMetadata); }
            set { SetValue(ProductTypeIdPropertyMetadata, value); }
        }

        public static EntityProperty CollectionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, Guid?>("CollectionId", true));
        public Guid? CollectionId
        {
            get { return (Guid?)GetValue(CollectionIdPropertyMetadata); }
            set { SetValue(CollectionIdPropertyMetadata, value); }
        }
    }
}
