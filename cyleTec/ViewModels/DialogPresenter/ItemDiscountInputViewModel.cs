using System;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels.DialogPresenter
{
    /// <summary>
    /// The discount of one cart line: an amount, or a percentage of the line's price.
    /// </summary>
    [FormMetadata(typeof(LineDiscountInput))]
    public class ItemDiscountInputViewModel : CartLineFormViewModelBase<LineDiscountInput>
    {
        public ItemDiscountInputViewModel()
        {
            this.Title = "Item Discount";
        }

        protected override LineDiscountInput CreateItem(OrderDetail line)
        {
            return new LineDiscountInput { Value = line.DiscountAmount };
        }

        protected override bool Apply(OrderDetail line, LineDiscountInput item)
        {
            decimal gross = line.Quantity * line.UnitPrice;
            decimal discount = item.IsPercentage ? Math.Round(gross * item.Value / 100m, 2) : item.Value;

            if (item.Value < 0 || (item.IsPercentage && item.Value > 100) || discount > gross)
            {
                this.MessagePresenter.Show("The discount cannot be negative or more than the line's price.", this.Title);
                return false;
            }

            line.DiscountAmount = discount;
            return true;
        }
    }
}
