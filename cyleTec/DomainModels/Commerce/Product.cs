using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A sellable product (one variant of a product header): SKU, price at the register's outlet,
    /// image and sales count, with its header, type and stock per outlet.
    /// </summary>
    public class Product : EntityBase
    {
        public Product()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty ProductHeaderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, Guid>("ProductHeaderId", false));
        public Guid ProductHeaderId
        {
            get { return (Guid)GetValue(ProductHeaderIdPropertyMetadata); }
            set { SetValue(ProductHeaderIdPropertyMetadata, value); }
        }

        public static EntityProperty SKUPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, string>("SKU", true));
        public string SKU
        {
            get { return (string)GetValue(SKUPropertyMetadata); }
            set { SetValue(SKUPropertyMetadata, value); }
        }

        public static EntityProperty VariantNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, string>("VariantName", true));
        public string VariantName
        {
            get { return (string)GetValue(VariantNamePropertyMetadata); }
            set { SetValue(VariantNamePropertyMetadata, value); }
        }

        public static EntityProperty OutletPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, decimal>("OutletPrice", false));
        public decimal OutletPrice
        {
            get { return (decimal)GetValue(OutletPricePropertyMetadata); }
            set { SetValue(OutletPricePropertyMetadata, value); }
        }

        public static EntityProperty DefaultImagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, string>("DefaultImage", true));
        public string DefaultImage
        {
            get { return (string)GetValue(DefaultImagePropertyMetadata); }
            set { SetValue(DefaultImagePropertyMetadata, value); }
        }

        public static EntityProperty SoldCountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, int>("SoldCount", false));
        public int SoldCount
        {
            get { return (int)GetValue(SoldCountPropertyMetadata); }
            set { SetValue(SoldCountPropertyMetadata, value); }
        }

        public static EntityProperty HaveChoicePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, bool>("HaveChoice", false));
        public bool HaveChoice
        {
            get { return (bool)GetValue(HaveChoicePropertyMetadata); }
            set { SetValue(HaveChoicePropertyMetadata, value); }
        }

        public static EntityProperty TrackInventoryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, bool>("TrackInventory", false));
        public bool TrackInventory
        {
            get { return (bool)GetValue(TrackInventoryPropertyMetadata); }
            set { SetValue(TrackInventoryPropertyMetadata, value); }
        }

        private List<ProductInventory> _inventories = new List<ProductInventory>();

        /// <summary>
        /// The product's header (name, description); linked when the products are loaded.
        /// </summary>
        public ProductHeader ProductHeader { get; set; }

        /// <summary>
        /// The product's type; linked when the products are loaded.
        /// </summary>
        public ProductType ProductType { get; set; }

        /// <summary>
        /// The product's stock per outlet; linked when the products are loaded.
        /// </summary>
        public List<ProductInventory> Inventories
        {
            get { return _inventories; }
            set { _inventories = value ?? new List<ProductInventory>(); }
        }

        public bool ProductWithImageVisible
        {
            get { return !string.IsNullOrEmpty(this.DefaultImage); }
        }

        public bool ProductWithoutImageVisible
        {
            get { return string.IsNullOrEmpty(this.DefaultImage); }
        }

        /// <summary>
        /// No stock left at the register's outlet (only for products whose stock is tracked).
        /// </summary>
        public bool IsOutOfStock
        {
            get
            {
                var inventory = this.CurrentInventory;
                return this.TrackInventory && inventory != null && inventory.UnitInStock <= 0;
            }
        }

        /// <summary>
        /// Stock at the register's outlet at or below its low-stock level, but not out.
        /// </summary>
        public bool IsLowStock
        {
            get
            {
                var inventory = this.CurrentInventory;
                return this.TrackInventory && inventory != null && inventory.UnitInStock > 0 && inventory.UnitInStock <= inventory.LowStockLevel;
            }
        }

        public ProductInventory GetInventory(Guid outletId)
        {
            return this.Inventories.FirstOrDefault(o => o.OutletId == outletId);
        }

        private ProductInventory CurrentInventory
        {
            get
            {
                var settings = Container.Current.CanResolve<CommerceAppSettings>() ? Container.Current.Resolve<CommerceAppSettings>() : null;
                return settings != null ? GetInventory(settings.OutletId) : null;
            }
        }

        public override string ToString()
        {
            return this.ProductHeader != null ? this.ProductHeader.Name : this.SKU;
        }
    }
}
