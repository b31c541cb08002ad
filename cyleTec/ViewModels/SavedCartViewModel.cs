using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The carts parked on this register (searchable by number and note), opened from the cart
    /// menu with what the user came to do (SaveMode, RetrieveMode or DeleteMode). Picking one
    /// takes it back as the current order, or deletes it; the save button parks the current order.
    /// </summary>
    public class SavedCartViewModel : AppListViewModelBase<Order>
    {
        public const string SaveMode = "Save";
        public const string RetrieveMode = "Retrieve";
        public const string DeleteMode = "Delete";

        private string _mode = RetrieveMode;

        public SavedCartViewModel()
        {
            this.Title = "Saved Carts";
            this.SaveCommand = new DelegateCommand(ExecuteSave, o => _mode == SaveMode);
        }

        public DelegateCommand SaveCommand { get; private set; }

        /// <summary>
        /// The save button shows only when the list was opened to save the cart.
        /// </summary>
        public bool IsSaveMode
        {
            get { return _mode == SaveMode; }
        }

        private OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var mode = parameter != null ? parameter.Data as string : null;
            if (mode == SaveMode || mode == DeleteMode)
                _mode = mode;

            this.Title = _mode == SaveMode ? "Save Cart" : _mode == DeleteMode ? "Delete Saved Cart" : "Retrieve Cart";
            OnPropertyChanged("IsSaveMode");
            this.SaveCommand.RaiseCanExecuteChanged();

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

            if (_mode == DeleteMode)
            {
                this.SelectedItem = null;
                await this.OrderViewModel.DeleteSavedCartAsync(order);
                await LoadAsync();
                return;
            }

            if (_mode == RetrieveMode)
                await this.OrderViewModel.RetrieveCartAsync(order);
        }

        private async void ExecuteSave(object parameter)
        {
            if (this.OrderViewModel.Order.Details.Count == 0)
            {
                this.MessagePresenter.Show("The cart is empty.", this.Title);
                return;
            }

            await this.OrderViewModel.SaveCartAsync();
        }
    }
}
