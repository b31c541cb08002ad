using cyleTec.Models;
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
    }
}
