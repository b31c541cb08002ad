using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A line of an order: a product with its quantity and price, or (when Modifier is set) a
    /// modifier chosen for the line it belongs to (ParentId).
    /// </summary>
    public class OrderDetail : EntityBase
    {
        public OrderDetail()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid>("OrderId", false));
        public Guid OrderId
        {
            get { return (Guid)GetValue(OrderIdPropertyMetadata); }
            set { SetValue(OrderIdPropertyMetadata, value); }
        }

        public static EntityProperty ParentIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid?>("ParentId", true));
        public Guid? ParentId
        {
            get { return (Guid?)GetValue(ParentIdPropertyMetadata); }
            set { SetValue(ParentIdPropertyMetadata, value); }
        }

        public static EntityProperty ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid>("ProductId", false));
        public Guid ProductId
        {
            get { return (Guid)GetValue(ProductIdPropertyMetadata); }
            set { SetValue(ProductIdPropertyMetadata, value); }
        }

        public static EntityProperty ModifierOptionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid?>("ModifierOptionId", true));
        public Guid? ModifierOptionId
        {
            get { return (Guid?)GetValue(ModifierOptionIdPropertyMetadata); }
            set { SetValue(ModifierOptionIdPropertyMetadata, value); }
        }

        public static EntityProperty TitlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("Title", true));
        public string Title
        {
            get { return (string)GetValue(TitlePropertyMetadata); }
            set { SetValue(TitlePropertyMetadata, value); }
        }

        public static EntityProperty VariantPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("Variant", true));
        public string Variant
        {
            get { return (string)GetValue(VariantPropertyMetadata); }
            set { SetValue(VariantPropertyMetadata, value); }
        }

        public static EntityProperty ComboSetPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("ComboSet", true));
        public string ComboSet
        {
            get { return (string)GetValue(ComboSetPropertyMetadata); }
            set { SetValue(ComboSetPropertyMetadata, value); }
        }

        public static EntityProperty DetailsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("Details", true));
        public string Details
        {
            get { return (string)GetValue(DetailsPropertyMetadata); }
            set { SetValue(DetailsPropertyMetadata, value); }
        }

        public static EntityProperty QuantityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, decimal>("Quantity", false));
        public decimal Quantity
        {
            get { return (decimal)GetValue(QuantityPropertyMetadata); }
            set { SetValue(QuantityPropertyMetadata, value); }
        }

        public static EntityProperty UnitPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, decimal>("UnitPrice", false));
        public decimal UnitPrice
        {
            get { return (decimal)GetValue(UnitPricePropertyMetadata); }
            set { SetValue(UnitPricePropertyMetadata, value); }
        }

        public static EntityProperty OriginalPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, decimal>("OriginalPrice", false));
        public decimal OriginalPrice
        {
            get { return (decimal)GetValue(OriginalPricePropertyMetadata); }
            set { SetValue(OriginalPricePropertyMetadata, value); }
        }

        public static EntityProperty DiscountAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, decimal>("DiscountAmount", false));
        public decimal DiscountAmount
        {
            get { return (decimal)GetValue(DiscountAmountPropertyMetadata); }
            set { SetValue(DiscountAmountPropertyMetadata, value); }
        }

        public static EntityProperty PromotionAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, decimal>("PromotionAmount", false));
        public decimal PromotionAmount
        {
            get { return (decimal)GetValue(PromotionAmountPropertyMetadata); }
            set { SetValue(PromotionAmountPropertyMetadata, value); }
        }

        public static EntityProperty PromotionDetailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("PromotionDetail", true));
        public string PromotionDetail
        {
            get { return (string)GetValue(PromotionDetailPropertyMetadata); }
            set { SetValue(PromotionDetailPropertyMetadata, value); }
        }

        public static EntityProperty IsTakeAwayPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, bool>("IsTakeAway", false));
        public bool IsTakeAway
        {
            get { return (bool)GetValue(IsTakeAwayPropertyMetadata); }
            set { SetValue(IsTakeAwayPropertyMetadata, value); }
        }

        public static EntityProperty NotePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("Note", true));
        public string Note
        {
            get { return (string)GetValue(NotePropertyMetadata); }
            set { SetValue(NotePropertyMetadata, value); }
        }

        public static EntityProperty FulfillmentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("FulfillmentStatus", true));
        public string FulfillmentStatus
        {
            get { return (string)GetValue(FulfillmentStatusPropertyMetadata); }
            set { SetValue(FulfillmentStatusPropertyMetadata, value); }
        }

        public static EntityProperty FulfillmentImagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("FulfillmentImage", true));
        public string FulfillmentImage
        {
            get { return (string)GetValue(FulfillmentImagePropertyMetadata); }
            set { SetValue(FulfillmentImagePropertyMetadata, value); }
        }

        public static EntityProperty RefundedDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid?>("RefundedDetailId", true));
        /// <summary>
        /// For a line of a refund: the line of the refunded order it gives money back for.
        /// </summary>
        public Guid? RefundedDetailId
        {
            get { return (Guid?)GetValue(RefundedDetailIdPropertyMetadata); }
            set { SetValue(RefundedDetailIdPropertyMetadata, value); }
        }

        /// <summary>
        /// The fulfilment states a line takes from the cart's swipe actions: held for later, sent
        /// to the kitchen (Fire, again on Refire), fulfilled (Done), voided (struck through in
        /// the cart, out of the order's totals). A line without one is not sent yet.
        /// </summary>
        public const string LaterStatus = "later";
        public const string FiredStatus = "fired";
        public const string FulfilledStatus = "fulfilled";
        public const string CancelStatus = "cancel";

        private ModifierOption _modifier;
        private string _modifierTitle;
        private bool _isOutOfStock;
        private bool _editModeEnable;

        /// <summary>
        /// The chosen modifier option of a modifier line; null for a product line.
        /// </summary>
        public ModifierOption Modifier
        {
            get { return _modifier; }
            set { _modifier = value; }
        }

        /// <summary>
        /// The text of a modifier line, for example "Sugar level: Less".
        /// </summary>
        public string ModifierTitle
        {
            get { return _modifierTitle; }
            set { _modifierTitle = value; }
        }

        /// <summary>
        /// The product had no stock at the register's outlet when it was added.
        /// </summary>
        public bool IsOutOfStock
        {
            get { return _isOutOfStock; }
            set { _isOutOfStock = value; }
        }

        /// <summary>
        /// The line can be changed (the order is open or in edit mode).
        /// </summary>
        public bool EditModeEnable
        {
            get { return _editModeEnable; }
            set { _editModeEnable = value; }
        }

        private string _previousFulfillmentStatus;
        private string _previousNote;

        /// <summary>
        /// The line has a fulfilment status (and note) from before its last change, which Undo
        /// puts back.
        /// </summary>
        public bool HasPreviousFulfillment { get; private set; }

        /// <summary>
        /// Gives the line a fulfilment status and note, keeping the ones it had for Undo.
        /// </summary>
        public void ChangeFulfillment(string status, string note)
        {
            _previousFulfillmentStatus = this.FulfillmentStatus;
            _previousNote = this.Note;
            this.HasPreviousFulfillment = true;
            this.FulfillmentStatus = status;
            this.Note = note;
        }

        /// <summary>
        /// Puts back the fulfilment status and note the line had before its last change.
        /// </summary>
        public void UndoFulfillment()
        {
            if (!this.HasPreviousFulfillment)
                return;

            this.FulfillmentStatus = _previousFulfillmentStatus;
            this.Note = _previousNote;
            this.HasPreviousFulfillment = false;
        }

        public OrderDetailProperties OrderDetailPropertiesModel
        {
            get { return new OrderDetailProperties { Note = this.Note }; }
        }

        /// <summary>
        /// The line total: quantity times unit price, less the line's discount and promotion; a voided
        /// line is out of the order's totals, so it adds nothing.
        /// </summary>
        public decimal DisplayPrice
        {
            get { return this.FulfillmentStatus == CancelStatus ? 0 : this.Quantity * this.UnitPrice - this.DiscountAmount - this.PromotionAmount; }
        }

        /// <summary>
        /// The quantity without trailing zeros: a line downloaded again holds 1.0 where a new one holds 1.
        /// </summary>
        public decimal DisplayQuantity
        {
            get { return this.Quantity / 1.000000000000000000000000000000000m; }
        }

        public bool VariantVisible
        {
            get { return !string.IsNullOrEmpty(this.Variant); }
        }

        public bool CombosetVisible
        {
            get { return !string.IsNullOrEmpty(this.ComboSet); }
        }

        public bool DetailVisible
        {
            get { return !string.IsNullOrEmpty(this.Details); }
        }

        /// <summary>
        /// The original price shows (struck through) when the unit price was overridden.
        /// </summary>
        public bool OiginalPriceVisible
        {
            get { return this.OriginalPrice != this.UnitPrice; }
        }

        /// <summary>
        /// The unit price of a line of more than one item, for example "@ 12.50".
        /// </summary>
        public string IndividualPriceText
        {
            get { return "@ " + this.UnitPrice.ToString("N2"); }
        }

        public bool IndividualPriceTextVisible
        {
            get { return this.Quantity > 1; }
        }

        public bool IsHavePromotion
        {
            get { return this.PromotionAmount > 0; }
        }

        public bool TakeAwayVisible
        {
            get { return this.IsTakeAway; }
        }

        public bool NotesVisible
        {
            get { return !string.IsNullOrEmpty(this.Note); }
        }
    }
}
