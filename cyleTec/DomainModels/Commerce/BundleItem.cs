using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// One item a bundle group offers, with the price it adds to the bundle.
    /// </summary>
    public class BundleItem : EntityBase
    {
        public BundleItem()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BundleItem, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty BundleGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BundleItem, Guid>("BundleGroupId", false));
        public Guid BundleGroupId
        {
            get { return (Guid)GetValue(BundleGroupIdPropertyMetadata); }
            set { SetValue(BundleGroupIdPropertyMetadata, value); }
        }

        public static EntityProperty ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BundleItem, Guid>("ProductId", false));
        public Guid ProductId
        {
            get { return (Guid)GetValue(ProductIdPropertyMetadata); }
            set { SetValue(ProductIdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BundleItem, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty ExtraPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BundleItem, decimal>("ExtraPrice", false));
        public decimal ExtraPrice
        {
            get { return (decimal)GetValue(ExtraPricePropertyMetadata); }
            set { SetValue(ExtraPricePropertyMetadata, value); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
