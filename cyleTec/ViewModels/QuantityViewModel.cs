using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Changes the quantity of a cart line; zero removes the line.
    /// </summary>
    [FormMetadata(typeof(QuantityInput))]
    public class QuantityViewModel : CartLineFormViewModelBase<QuantityInput>
    {
        public QuantityViewModel()
        {
            this.Title = "Quantity";
        }

        protected override QuantityInput CreateItem(OrderDetail line)
        {
            return new QuantityInput { Quantity = line.Quantity };
        }

        protected override bool Apply(OrderDetail line, QuantityInput item)
        {
            if (item.Quantity < 0)
            {
                this.MessagePresenter.Show("The quantity cannot be negative.", this.Title);
                return false;
            }

            this.OrderViewModel.SetQuantity(line, item.Quantity);
            return true;
        }
    }
}
