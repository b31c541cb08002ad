using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Splits a cart line: the entered quantity moves to a line of its own.
    /// </summary>
    [FormMetadata(typeof(QuantityInput))]
    public class SplitItemViewModel : CartLineFormViewModelBase<QuantityInput>
    {
        public SplitItemViewModel()
        {
            this.Title = "Split";
        }

        protected override QuantityInput CreateItem(OrderDetail line)
        {
            return new QuantityInput { Quantity = 1 };
        }

        protected override bool OnSave(QuantityInput item)
        {
            if (this.Line == null)
                return true;

            if (item.Quantity <= 0 || item.Quantity >= this.Line.Quantity)
            {
                this.MessagePresenter.Show("Enter a quantity less than the line's quantity.", this.Title);
                return false;
            }

            this.OrderViewModel.SplitLine(this.Line, item.Quantity);
            return true;
        }

        protected override bool Apply(OrderDetail line, QuantityInput item)
        {
            return true;
        }
    }
}
