using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Overrides the unit price of a cart line (the original price stays shown); the view closes
    /// on "Close".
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

            line.UnitPrice = item.Price;
            OnPropertyChanged("Close");
            return true;
        }
    }
}
