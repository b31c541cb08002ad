using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels.DialogPresenter
{
    /// <summary>
    /// The order tax dialog: the tax rate and whether the prices include it.
    /// </summary>
    [FormMetadata(typeof(TaxInput))]
    public class TaxInputViewModel : AppFormViewModelBase<TaxInput>
    {
        public TaxInputViewModel()
        {
            this.Title = "Tax";
        }

        private OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var order = this.OrderViewModel.Order;
            this.Item = new TaxInput { Percent = order.TaxPercent, Inclusive = order.TaxInclusive };
        }

        protected override bool OnSave(TaxInput item)
        {
            if (item.Percent < 0 || item.Percent > 100)
            {
                this.MessagePresenter.Show("Enter a tax rate between 0 and 100 percent.", "Tax");
                return false;
            }

            this.OrderViewModel.SetTax(item.Percent, item.Inclusive);
            return true;
        }
    }
}
