using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The stock of a product at one outlet.
    /// </summary>
    public class ProductInventory : EntityBase
    {
        public ProductInventory()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory, Guid>("ProductId", false));
        public Guid ProductId
        {
            get { return (Guid)GetValue(ProductIdPropertyMetadata); }
            set { SetValue(ProductIdPropertyMetadata, value); }
        }

        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory, Guid>("OutletId", false));
        public Guid OutletId
        {
            get { return (Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        public static EntityProperty UnitInStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory, decimal>("UnitInStock", false));
        public decimal UnitInStock
        {
            get { return (decimal)GetValue(UnitInStockPropertyMetadata); }
            set { SetValue(UnitInStockPropertyMetadata, value); }
        }

        public static EntityProperty LowStockLevelPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory, decimal>("LowStockLevel", false));
        public decimal LowStockLevel
        {
            get { return (decimal)GetValue(LowStockLevelPropertyMetadata); }
            set { SetValue(LowStockLevelPropertyMetadata, value); }
        }
    }
}
