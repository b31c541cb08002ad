using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels.DialogPresenter
{
    /// <summary>
    /// The order discount dialog: an amount or a percentage of the subtotal.
    /// </summary>
    [FormMetadata(typeof(DiscountInput))]
    public class DiscountInputViewModel : AppFormViewModelBase<DiscountInput>
    {
        public DiscountInputViewModel()
        {
            this.Title = "Discount";
        }

        private OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var order = this.OrderViewModel.Order;
            this.Item = new DiscountInput { Value = order.DiscountValue, IsPercentage = order.DiscountIsPercentage };
        }

        protected override bool OnSave(DiscountInput item)
        {
            if (item.Value < 0 || (item.IsPercentage && item.Value > 100))
            {
                this.MessagePresenter.Show("Enter a discount between 0 and 100 percent, or a positive amount.", "Discount");
                return false;
            }

            this.OrderViewModel.SetDiscount(item.Value, item.IsPercentage);
            return true;
        }
    }
}
