using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ApplicationServices
{
    /// <summary>
    /// Changes to orders taken before: refund, void and fulfilment. Every change is stored locally
    /// and uploaded with the next synchronization.
    /// </summary>
    public class OrderService
    {
        public OrderService()
        {
        }

        /// <summary>
        /// The quantity of each product line of an order still to refund: its quantity less what the
        /// order's refunds gave back; none of a voided or refunded order, nor of a voided line.
        /// </summary>
        public async Task<Dictionary<OrderDetail, decimal>> GetRefundableAsync(Order order)
        {
            var refunds = (await LocalStore.GetAllAsync<Order>()).Where(o => o.RefundedOrderId == order.Id).Select(o => o.Id).ToList();
            return GetRefundable(order, (await LocalStore.GetAllAsync<OrderDetail>()).Where(o => o.RefundedDetailId.HasValue && refunds.Contains(o.OrderId)).ToList());
        }

        // The same, from the lines of the order's refunds.
        private static Dictionary<OrderDetail, decimal> GetRefundable(Order order, List<OrderDetail> refunded)
        {
            bool refundable = order.Status != Order.VoidedStatus && order.Status != Order.RefundedStatus;

            return order.Details.Where(o => o.ParentId == null).ToDictionary(o => o,
                o => refundable && o.FulfillmentStatus != OrderDetail.CancelStatus ? Math.Max(0, o.Quantity + refunded.Where(r => r.RefundedDetailId == o.Id).Sum(r => r.Quantity)) : 0);
        }

        /// <summary>
        /// Refunds quantities of an order's product lines (with their modifier lines), each at most
        /// what is still unrefunded: a refund order with the lines at negative quantity (each with its
        /// share of the line's promotions), the order discount's share of them and the order's charges
        /// on them (see below). An order
        /// whose lines are all refunded is marked refunded.
        /// </summary>
        public async Task<Order> RefundAsync(Order order, IDictionary<OrderDetail, decimal> quantities, string reason)
        {
            // the order's earlier refunds and their lines: what is left to refund, and of a line's discount and promotion
            var earlier = order != null ? (await LocalStore.GetAllAsync<Order>()).Where(o => o.RefundedOrderId == order.Id).ToList() : null;
            var before = order != null ? (await LocalStore.GetAllAsync<OrderDetail>()).Where(o => earlier.Any(r => r.Id == o.OrderId)).ToList() : null;
            var refundable = order != null ? GetRefundable(order, before) : null;
            if (order == null || quantities == null || !quantities.Any(o => o.Value > 0 && refundable.ContainsKey(o.Key) && refundable[o.Key] > 0))
                return null;

            var refund = new Order();
            refund.Id = Guid.NewGuid();
            refund.Status = Order.RefundStatus;
            refund.RefundedOrderId = order.Id;
            // each refund of the order has a number of its own: R1001, then R1001-2, R1001-3...
            refund.OrderNumber = "R" + order.OrderNumber + (earlier.Count > 0 ? "-" + (earlier.Count + 1) : string.Empty);
            refund.CreatedDate = DateTime.UtcNow;
            refund.OutletId = order.OutletId;
            refund.EmployeeId = order.EmployeeId;
            refund.CustomerId = order.CustomerId;
            refund.TaxInclusive = order.TaxInclusive;
            refund.TaxPercent = order.TaxPercent;
            refund.Note = reason;

            foreach (var pair in quantities.Where(o => o.Value > 0 && o.Key.ParentId == null))
            {
                decimal quantity = Math.Min(pair.Value, refundable.ContainsKey(pair.Key) ? refundable[pair.Key] : 0);
                if (quantity <= 0)
                    continue;
                var parts = order.Details.Where(o => o == pair.Key || o.ParentId == pair.Key.Id).ToList();
                Guid lineId = Guid.NewGuid();
                bool last = quantity == refundable[pair.Key];

                foreach (var part in parts)
                {
                    // the refund of the last of a line takes what the earlier refunds left of its discount and promotion
                    var taken = before.Where(o => o.RefundedDetailId == part.Id).ToList();
                    var line = new OrderDetail();
                    line.Id = part == pair.Key ? lineId : Guid.NewGuid();
                    line.OrderId = refund.Id;
                    line.ParentId = part == pair.Key ? null : lineId;
                    line.RefundedDetailId = part.Id;
                    line.ProductId = part.ProductId;
                    line.ModifierOptionId = part.ModifierOptionId;
                    line.Title = part.Title;
                    line.Variant = part.Variant;
                    line.ComboSet = part.ComboSet;
                    line.Quantity = -quantity;
                    line.UnitPrice = part.UnitPrice;
                    line.OriginalPrice = part.OriginalPrice;
                    line.DiscountAmount = last ? -part.DiscountAmount - taken.Sum(o => o.DiscountAmount) : part.Quantity != 0 ? -part.DiscountAmount * quantity / part.Quantity : 0;
                    line.PromotionAmount = last ? -part.PromotionAmount - taken.Sum(o => o.PromotionAmount) : part.Quantity != 0 ? Math.Round(-part.PromotionAmount * quantity / part.Quantity, 2) : 0;
                    line.PromotionDetail = part.PromotionDetail;
                    refund.Details.Add(line);
                }
            }

            // The order's discount: the refunded lines' share of it; the refund of the rest of the order takes what is left of it
            bool fullRefund = refundable.All(o => o.Value <= (quantities.ContainsKey(o.Key) ? quantities[o.Key] : 0));
            decimal refunded = refund.Details.Sum(o => o.Quantity * o.UnitPrice - o.DiscountAmount);
            refund.DiscountValue = fullRefund ? -order.TotalDiscountAmount - earlier.Sum(o => o.TotalDiscountAmount) : order.SubTotal != 0 ? Math.Round(order.TotalDiscountAmount * refunded / order.SubTotal, 2) : 0;

            // The order's charges: one by percentage on each refund (of what it gives back), the others
            // with the refund of the rest of the order.
            foreach (var property in order.Properties.Where(o => o.AdditionalCharge != null && (fullRefund || o.AdditionalCharge.IsPercentage)))
                refund.Properties.Add(new OrderProperty { Id = Guid.NewGuid(), OrderId = refund.Id, Type = property.Type, Name = property.Name, AdditionalChargeId = property.AdditionalChargeId, AdditionalCharge = property.AdditionalCharge });

            // and what is left of its tax, which Recalculate keeps (and works the total out from)
            if (fullRefund)
                refund.TotalTaxAmount = -order.TotalTaxAmount - earlier.Sum(o => o.TotalTaxAmount);
            refund.Recalculate();

            var items = new List<object> { refund };
            items.AddRange(refund.Details);
            items.AddRange(refund.Properties);
            await LocalStore.InsertAsync(items.ToArray());

            if (fullRefund)
            {
                order.Status = Order.RefundedStatus;
                await LocalStore.SaveAsync(order);
            }

            return refund;
        }

        /// <summary>
        /// Voids an order with the reason given.
        /// </summary>
        public async Task VoidAsync(Order order, string reason)
        {
            if (order == null)
                return;

            order.Status = Order.VoidedStatus;
            order.Note = string.IsNullOrEmpty(order.Note) ? reason : order.Note + "\n" + reason;
            await LocalStore.SaveAsync(order);
        }

        /// <summary>
        /// Marks lines fulfilled (served or handed over), with their modifier lines.
        /// </summary>
        public async Task FulfillAsync(IEnumerable<OrderDetail> lines)
        {
            foreach (var line in lines.Concat((await LocalStore.GetAllAsync<OrderDetail>()).Where(o => lines.Any(l => l.Id == o.ParentId))))
            {
                line.FulfillmentStatus = "fulfilled";
                await LocalStore.SaveAsync(line);
            }
        }
    }
}
