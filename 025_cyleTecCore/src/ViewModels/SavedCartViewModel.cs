using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The carts parked on this register (searchable by number and note). Picking one takes it
    /// back as the current order; the save button parks the current order.
    /// </summary>
    public class SavedCartViewModel : AppListViewModelBase<Order>
    {
        public SavedCartViewModel()
        {
            this.Title = "Saved Carts";
            this.SaveCommand = new DelegateCommand(ExecuteSave);
        }

        public DelegateCommand SaveCommand { get; private set; }

        private OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await LoadAsync();
        }

        private async System.Threading.Tasks.Task LoadAsync()
        {
            var orders = await LocalStore.GetAllAsync<Order>();
            this.SourceItems = orders.Where(o => o.Status == Order.SavedStatus).OrderByDescending(o => o.CreatedDate).ToList();
        }

        protected override string GetFilterText(Order item)
        {
            return item.OrderNumber + " " + item.Note + " " + item.CreatedDate.ToLocalTime().ToString("g");
        }

        protected override async void OnSelectedItemChanged(Order order)
        {
            if (order == null)
                return;

            await this.OrderViewModel.RetrieveCartAsync(order);
        }

        private async void ExecuteSave(object parameter)
        {
            await this.OrderViewModel.SaveCartAsync();
            await LoadAsync();
        }
    }
}
