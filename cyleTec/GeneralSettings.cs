using System;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec
{
    /// <summary>
    /// The register's general settings, edited on the settings and diagnostic screens and kept
    /// through the user settings service.
    /// </summary>
    public class GeneralSettings : EntityBase
    {
        public GeneralSettings()
        {
            // the product list shows a grid until the user picks another view
            this.ProductView = cyleTec.ProductView.Grid;
        }

        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSettings, Guid>("OutletId", false, false, false));
        /// <summary>
        /// The outlet the register sells from.
        /// </summary>
        public Guid OutletId
        {
            get { return (Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        public static EntityProperty ProductViewPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSettings, ProductView?>("ProductView", true, false, false));
        public ProductView? ProductView
        {
            get { return (ProductView?)GetValue(ProductViewPropertyMetadata); }
            set { SetValue(ProductViewPropertyMetadata, value); }
        }

        public static EntityProperty ShowCollectionTabPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSettings, bool>("ShowCollectionTab", false, false, false));
        public bool ShowCollectionTab
        {
            get { return (bool)GetValue(ShowCollectionTabPropertyMetadata); }
            set { SetValue(ShowCollectionTabPropertyMetadata, value); }
        }

        public static EntityProperty ShowIndicatorForVariantModifierComboPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSettings, bool>("ShowIndicatorForVariantModifierCombo", false, false, false));
        public bool ShowIndicatorForVariantModifierCombo
        {
            get { return (bool)GetValue(ShowIndicatorForVariantModifierComboPropertyMetadata); }
            set { SetValue(ShowIndicatorForVariantModifierComboPropertyMetadata, value); }
        }

        public static EntityProperty HideUnitInStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSettings, bool>("HideUnitInStock", false, false, false));
        public bool HideUnitInStock
        {
            get { return (bool)GetValue(HideUnitInStockPropertyMetadata); }
            set { SetValue(HideUnitInStockPropertyMetadata, value); }
        }

        public static EntityProperty ApplyPromotionAutomaticallyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSettings, bool>("ApplyPromotionAutomatically", false, false, false));
        public bool ApplyPromotionAutomatically
        {
            get { return (bool)GetValue(ApplyPromotionAutomaticallyPropertyMetadata); }
            set { SetValue(ApplyPromotionAutomaticallyPropertyMetadata, value); }
        }

        public static EntityProperty FulfillOrderAutomaticallyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSettings, bool>("FulfillOrderAutomatically", false, false, false));
        public bool FulfillOrderAutomatically
        {
            get { return (bool)GetValue(FulfillOrderAutomaticallyPropertyMetadata); }
            set { SetValue(FulfillOrderAutomaticallyPropertyMetadata, value); }
        }

        public static EntityProperty EnableDebugInfoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSettings, bool>("EnableDebugInfo", false, false, false));
        public bool EnableDebugInfo
        {
            get { return (bool)GetValue(EnableDebugInfoPropertyMetadata); }
            set { SetValue(EnableDebugInfoPropertyMetadata, value); }
        }

        public static EntityProperty TaxPercentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSettings, decimal>("TaxPercent", false, false, false));
        /// <summary>
        /// The tax rate a new order starts with, in percent.
        /// </summary>
        public decimal TaxPercent
        {
            get { return (decimal)GetValue(TaxPercentPropertyMetadata); }
            set { SetValue(TaxPercentPropertyMetadata, value); }
        }

        public static EntityProperty TaxInclusivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSettings, bool>("TaxInclusive", false, false, false));
        /// <summary>
        /// Whether the prices include the tax.
        /// </summary>
        public bool TaxInclusive
        {
            get { return (bool)GetValue(TaxInclusivePropertyMetadata); }
            set { SetValue(TaxInclusivePropertyMetadata, value); }
        }

        public static EntityProperty ShowSyncStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSettings, bool>("ShowSyncStatus", false, false, false));
        public bool ShowSyncStatus
        {
            get { return (bool)GetValue(ShowSyncStatusPropertyMetadata); }
            set { SetValue(ShowSyncStatusPropertyMetadata, value); }
        }
    }
}
