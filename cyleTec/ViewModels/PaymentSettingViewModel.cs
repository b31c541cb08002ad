using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The payment settings page: the tax a new order starts with.
    /// </summary>
    [FormMetadata(typeof(PaymentSettingsForm))]
    public class PaymentSettingViewModel : SettingsFormViewModelBase
    {
        public PaymentSettingViewModel()
        {
            this.Title = "Payment";
        }

        protected override bool Validate(GeneralSettings item)
        {
            if (item.TaxPercent < 0 || item.TaxPercent > 100)
            {
                this.MessagePresenter.Show("Enter a tax rate between 0 and 100 percent.", this.Title);
                return false;
            }

            return true;
        }

        protected override void OnSaved()
        {
            // The open order that has no lines yet takes the saved rate.
            var order = Container.Current.Resolve<OrderViewModel>();
            if (order.Order.Details.Count == 0)
                order.SetTax(this.Item.TaxPercent, this.Item.TaxInclusive);
        }
    }
}
