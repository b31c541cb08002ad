using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The summary of the order on the payment screen: its lines, with the footer of totals the
    /// view builds on "GenerateLayout" from OrderViewModel.
    /// </summary>
    public class PaymentCartViewModel : AppListViewModelBase<OrderDetail>
    {
        public PaymentCartViewModel()
        {
            this.Title = "Order";
        }

        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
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

            this.Items = this.OrderViewModel.Items;
            OnPropertyChanged("GenerateLayout");
            this.OrderViewModel.Refresh();
        }

        public override void Filter(string filterText, object filterScope)
        {
            this.Items = this.OrderViewModel.Items;
        }
    }
}
