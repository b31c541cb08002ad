using System;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Overrides the unit price of a cart line (the original price stays shown); a discount above the line's new price
    /// is lowered to that price.
    /// </summary>
    [FormMetadata(typeof(PriceInput))]
    public class OveerridePriceViewModel : CartLineFormViewModelBase<PriceInput>
    {
        public OveerridePriceViewModel()
        {
            this.Title = "Override Price";
        }

        protected override PriceInput CreateItem(OrderDetail line)
        {
            return new PriceInput { Price = line.UnitPrice };
        }

        protected override bool Apply(OrderDetail line, PriceInput item)
        {
            if (item.Price < 0)
            {
                this.MessagePresenter.Show("The price cannot be negative.", this.Title);
                return false;
            }

            // Saved as its dialog closes (the dialog's Save), so it raises no "Close" of its own:
            // that would finish the dialog again and save again.
            line.UnitPrice = item.Price;
            line.DiscountAmount = Math.Min(line.DiscountAmount, line.Quantity * line.UnitPrice);
            return true;
        }
    }
}
