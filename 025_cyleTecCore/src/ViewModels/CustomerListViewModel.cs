using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The store's customers (searchable by name, e-mail and phone). Picking one attaches it to
    /// the current order and closes the list ("Close"); the add button opens the new-customer form.
    /// </summary>
    public class CustomerListViewModel : AppListViewModelBase<Customer>
    {
        public CustomerListViewModel()
        {
            this.Title = "Customers";
            this.AddCommand = new DelegateCommand(ExecuteAdd);
        }

        public DelegateCommand AddCommand { get; private set; }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await LoadAsync();
        }

        private async System.Threading.Tasks.Task LoadAsync()
        {
            var customers = await LocalStore.GetAllAsync<Customer>();
            this.SourceItems = customers.OrderBy(o => o.Name).ToList();
        }

        protected override string GetFilterText(Customer item)
        {
            return item.Name + " " + item.Email + " " + item.Phone;
        }

        protected override void OnSelectedItemChanged(Customer customer)
        {
            if (customer == null)
                return;

            Container.Current.Resolve<OrderViewModel>().SetCustomer(customer);
            OnPropertyChanged("Close");
        }

        private void ExecuteAdd(object parameter)
        {
            this.NavigationService.Navigate(new NavigationTarget(typeof(AddNewCustomerViewModel)), async result =>
            {
                if (result != null && result.Action == NavigationResultAction.Done)
                    await LoadAsync();
            });
        }
    }
}
