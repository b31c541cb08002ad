using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A sale: its lines and order-level charges, the order discount and tax, and the totals
    /// that Recalculate works out from them.
    /// </summary>
    public class Order : EntityBase
    {
        public Order()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty OrderNumberPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("OrderNumber", true));
        public string OrderNumber
        {
            get { return (string)GetValue(OrderNumberPropertyMetadata); }
            set { SetValue(OrderNumberPropertyMetadata, value); }
        }

        public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("Status", true));
        public string Status
        {
            get { return (string)GetValue(StatusPropertyMetadata); }
            set { SetValue(StatusPropertyMetadata, value); }
        }

        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, DateTime>("CreatedDate", false));
        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid>("OutletId", false));
        public Guid OutletId
        {
            get { return (Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        public static EntityProperty EmployeeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid?>("EmployeeId", true));
        public Guid? EmployeeId
        {
            get { return (Guid?)GetValue(EmployeeIdPropertyMetadata); }
            set { SetValue(EmployeeIdPropertyMetadata, value); }
        }

        public static EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid?>("CustomerId", true));
        public Guid? CustomerId
        {
            get { return (Guid?)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }

        public static EntityProperty TableIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid?>("TableId", true));
        public Guid? TableId
        {
            get { return (Guid?)GetValue(TableIdPropertyMetadata); }
            set { SetValue(TableIdPropertyMetadata, value); }
        }

        public static EntityProperty NotePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("Note", true));
        public string Note
        {
            get { return (string)GetValue(NotePropertyMetadata); }
            set { SetValue(NotePropertyMetadata, value); }
        }

        public static EntityProperty TaxInclusivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, bool>("TaxInclusive", false));
        public bool TaxInclusive
        {
            get { return (bool)GetValue(TaxInclusivePropertyMetadata); }
            set { SetValue(TaxInclusivePropertyMetadata, value); }
        }

        public static EntityProperty TaxPercentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal>("TaxPercent", false));
        public decimal TaxPercent
        {
            get { return (decimal)GetValue(TaxPercentPropertyMetadata); }
            set { SetValue(TaxPercentPropertyMetadata, value); }
        }

        public static EntityProperty DiscountIsPercentagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, bool>("DiscountIsPercentage", false));
        public bool DiscountIsPercentage
        {
            get { return (bool)GetValue(DiscountIsPercentagePropertyMetadata); }
            set { SetValue(DiscountIsPercentagePropertyMetadata, value); }
        }

        public static EntityProperty DiscountValuePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal>("DiscountValue", false));
        public decimal DiscountValue
        {
            get { return (decimal)GetValue(DiscountValuePropertyMetadata); }
            set { SetValue(DiscountValuePropertyMetadata, value); }
        }

        public static EntityProperty SubTotalPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal>("SubTotal", false));
        public decimal SubTotal
        {
            get { return (decimal)GetValue(SubTotalPropertyMetadata); }
            set { SetValue(SubTotalPropertyMetadata, value); }
        }

        public static EntityProperty TotalDiscountAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal>("TotalDiscountAmount", false));
        public decimal TotalDiscountAmount
        {
            get { return (decimal)GetValue(TotalDiscountAmountPropertyMetadata); }
            set { SetValue(TotalDiscountAmountPropertyMetadata, value); }
        }

        public static EntityProperty PromotionAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal>("PromotionAmount", false));
        public decimal PromotionAmount
        {
            get { return (decimal)GetValue(PromotionAmountPropertyMetadata); }
            set { SetValue(PromotionAmountPropertyMetadata, value); }
        }

        public static EntityProperty TotalTaxAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal>("TotalTaxAmount", false));
        public decimal TotalTaxAmount
        {
            get { return (decimal)GetValue(TotalTaxAmountPropertyMetadata); }
            set { SetValue(TotalTaxAmountPropertyMetadata, value); }
        }

        public static EntityProperty RoundingAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal>("RoundingAmount", false));
        public decimal RoundingAmount
        {
            get { return (decimal)GetValue(RoundingAmountPropertyMetadata); }
            set { SetValue(RoundingAmountPropertyMetadata, value); }
        }

        public static EntityProperty TotalAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal>("TotalAmount", false));
        public decimal TotalAmount
        {
            get { return (decimal)GetValue(TotalAmountPropertyMetadata); }
            set { SetValue(TotalAmountPropertyMetadata, value); }
        }

        public static EntityProperty ReceiptEmailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("ReceiptEmail", true));
        /// <summary>
        /// The address the store service sends the e-receipt to, once the order is uploaded.
        /// </summary>
        public string ReceiptEmail
        {
            get { return (string)GetValue(ReceiptEmailPropertyMetadata); }
            set { SetValue(ReceiptEmailPropertyMetadata, value); }
        }

        public static EntityProperty RefundedOrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid?>("RefundedOrderId", true));
        /// <summary>
        /// For a refund: the order it gives money back for.
        /// </summary>
        public Guid? RefundedOrderId
        {
            get { return (Guid?)GetValue(RefundedOrderIdPropertyMetadata); }
            set { SetValue(RefundedOrderIdPropertyMetadata, value); }
        }

        public const string OpenStatus = "open";
        public const string RefundStatus = "refund";
        public const string CompletedStatus = "completed";
        public const string VoidedStatus = "voided";
        public const string SavedStatus = "saved";
        public const string RefundedStatus = "refunded";

        private List<OrderDetail> _details = new List<OrderDetail>();
        private List<OrderProperty> _properties = new List<OrderProperty>();

        /// <summary>
        /// The order's lines, modifier lines right after the line they belong to.
        /// </summary>
        public List<OrderDetail> Details
        {
            get { return _details; }
            set { _details = value ?? new List<OrderDetail>(); }
        }

        private List<Promotion> _appliedPromotions = new List<Promotion>();

        /// <summary>
        /// The promotions applied to the order; Recalculate spreads them over the lines.
        /// </summary>
        public List<Promotion> AppliedPromotions
        {
            get { return _appliedPromotions; }
            set { _appliedPromotions = value ?? new List<Promotion>(); }
        }

        /// <summary>
        /// The order-level entries (additional charges).
        /// </summary>
        public List<OrderProperty> Properties
        {
            get { return _properties; }
            set { _properties = value ?? new List<OrderProperty>(); }
        }

        /// <summary>
        /// Works out the totals: the subtotal of the lines; the order discount (a percentage of the
        /// subtotal or an amount, at most the subtotal); the promotions of the lines; the charges at
        /// "subtotal" (on the subtotal) and "order" (on the discounted subtotal); the tax (included
        /// in or added to that amount); the charges at "final" (on the amount with tax); the total.
        /// </summary>
        public void Recalculate()
        {
            ApplyPromotions();

            // A voided line (and its modifiers) stays on the order, out of its totals.
            var lines = this.Details.Where(o => o.FulfillmentStatus != OrderDetail.CancelStatus).ToList();
            decimal subTotal = lines.Sum(o => o.Quantity * o.UnitPrice - o.DiscountAmount);
            decimal promotion = lines.Sum(o => o.PromotionAmount);

            decimal discount = this.DiscountIsPercentage ? Math.Round(subTotal * this.DiscountValue / 100m, 2) : this.DiscountValue;
            // a refund's (its subtotal below zero) is below zero too
            discount = subTotal < 0 ? Math.Min(0, Math.Max(discount, subTotal)) : Math.Max(0, Math.Min(discount, subTotal));

            decimal afterDiscount = subTotal - discount - promotion;

            decimal subtotalCharges = ApplyCharges("subtotal", subTotal);
            decimal orderCharges = ApplyCharges("order", afterDiscount);

            decimal taxable = afterDiscount + subtotalCharges + orderCharges;
            decimal rate = this.TaxPercent / 100m;
            decimal tax = this.TaxInclusive ? taxable - taxable / (1 + rate) : taxable * rate;
            // A refund keeps the tax it was given: the one that completes its order is given what is left of the order's (OrderService.RefundAsync).
            tax = this.RefundedOrderId.HasValue && this.TotalTaxAmount != 0 ? this.TotalTaxAmount : Math.Round(tax, 2);

            decimal withTax = this.TaxInclusive ? taxable : taxable + tax;
            decimal finalCharges = ApplyCharges("final", withTax);

            this.SubTotal = subTotal;
            this.TotalDiscountAmount = discount;
            this.PromotionAmount = promotion;
            this.TotalTaxAmount = tax;
            this.TotalAmount = withTax + finalCharges + this.RoundingAmount;
        }

        /// <summary>
        /// Spreads the applied promotions over the product lines: a percentage off each line, an
        /// amount split by the lines' share of the subtotal (the cents its rounded shares leave on the
        /// largest line); a line never goes below zero.
        /// </summary>
        private void ApplyPromotions()
        {
            // A refund's lines keep the share of the refunded lines' promotions they were given (OrderService.RefundAsync).
            if (this.RefundedOrderId.HasValue)
                return;

            foreach (var voided in this.Details.Where(o => o.FulfillmentStatus == OrderDetail.CancelStatus))
            {
                voided.PromotionAmount = 0;
                voided.PromotionDetail = null;
            }

            var lines = this.Details.Where(o => o.FulfillmentStatus != OrderDetail.CancelStatus).ToList();
            decimal gross = lines.Sum(o => o.Quantity * o.UnitPrice - o.DiscountAmount);
            // A fixed amount's rounded share of a line; the largest line takes what the shares leave, so they add up to it.
            Func<OrderDetail, Promotion, decimal> share = (o, item) => Math.Max(0, Math.Round(item.Value * (o.Quantity * o.UnitPrice - o.DiscountAmount) / gross, 2));
            var largest = lines.OrderByDescending(o => o.Quantity * o.UnitPrice - o.DiscountAmount).FirstOrDefault();

            foreach (var line in lines)
            {
                decimal lineGross = line.Quantity * line.UnitPrice - line.DiscountAmount;
                decimal promotion = 0;
                var names = new List<string>();

                foreach (var item in this.AppliedPromotions)
                {
                    decimal amount = item.IsPercentage
                        ? lineGross * item.Value / 100m
                        : (gross > 0 ? share(line, item) + (line == largest ? item.Value - lines.Sum(o => share(o, item)) : 0) : 0);

                    if (amount > 0)
                    {
                        promotion += amount;
                        names.Add(item.Name);
                    }
                }

                line.PromotionAmount = Math.Round(Math.Min(promotion, Math.Max(0, lineGross)), 2);
                line.PromotionDetail = names.Count > 0 ? string.Join(", ", names) : null;
            }
        }

        private decimal ApplyCharges(string position, decimal baseAmount)
        {
            decimal sum = 0;

            foreach (var property in this.Properties.Where(o => o.Type == OrderProperty.AdditionalChargeType && o.AdditionalCharge != null && o.AdditionalCharge.Position == position))
            {
                var charge = property.AdditionalCharge;
                // A refund gives a fixed charge back.
                property.Amount = charge.IsPercentage ? Math.Round(baseAmount * charge.Value / 100m, 2) : (this.RefundedOrderId.HasValue ? -charge.Value : charge.Value);
                sum += property.Amount;
            }

            return sum;
        }
    }
}
