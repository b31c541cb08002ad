using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The dialog of one additional charge of the order: a switch applies or removes it.
    /// Opened with the order entry (OrderProperty) or the store's charge (AdditionalCharge).
    /// </summary>
    [FormMetadata(typeof(AdditionalChargeInput))]
    public class AdditionalChargeListViewModel : AppFormViewModelBase<AdditionalChargeInput>
    {
        private AdditionalCharge _additionalCharge;

        public AdditionalChargeListViewModel()
        {
            this.Title = "Additional Charge";
        }

        private OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        /// <summary>
        /// The charge shown; the view puts its name and value in the switch caption.
        /// </summary>
        public AdditionalCharge AdditionalCharge
        {
            get { return _additionalCharge; }
            private set
            {
                _additionalCharge = value;
                OnPropertyChanged("AdditionalCharge");
            }
        }

        public IObservableResource Resources
        {
            get
            {
                var service = ServiceProvider.GetService<ILocalizationService>();
                return service != null ? service.GetResource() : null;
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            object data = parameter != null ? parameter.Data : null;
            var property = data as OrderProperty;

            this.Item = new AdditionalChargeInput { ApplyDiscount = property != null || IsApplied(data as AdditionalCharge) };
            this.AdditionalCharge = property != null ? property.AdditionalCharge : data as AdditionalCharge;
        }

        protected override bool OnSave(AdditionalChargeInput item)
        {
            this.OrderViewModel.SetAdditionalCharge(this.AdditionalCharge, item.ApplyDiscount);
            return true;
        }

        private bool IsApplied(AdditionalCharge charge)
        {
            if (charge == null)
                return false;

            foreach (var property in this.OrderViewModel.Order.Properties)
            {
                if (property.AdditionalChargeId == charge.Id)
                    return true;
            }

            return false;
        }
    }
}
