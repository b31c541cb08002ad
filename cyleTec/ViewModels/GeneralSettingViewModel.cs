using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The general settings page: how the product list and the cart behave.
    /// </summary>
    [FormMetadata(typeof(GeneralSettingsForm))]
    public class GeneralSettingViewModel : SettingsFormViewModelBase
    {
        public GeneralSettingViewModel()
        {
            this.Title = "General";
        }

        protected override void OnSaved()
        {
            Container.Current.Resolve<AppViewModel>().SetSyncShowStatus();
            Container.Current.Resolve<OrderViewModel>().FulfillOrderAutomatically = this.Item.FulfillOrderAutomatically;
        }
    }
}
