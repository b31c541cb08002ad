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
            this.FilterCommand = new DelegateCommand(o => this.DialogPresenter.Show(new NavigationTarget(typeof(FilterLogViewModel), new NavigationParameter(this)), new DialogOptions(DialogButton.Save | DialogButton.Cancel), null));
        }

        public DelegateCommand AddCommand { get; private set; }

        /// <summary>
        /// The search item: the text asked for narrows the list to the customers holding it.
        /// </summary>
        public DelegateCommand FilterCommand { get; private set; }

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

        /// <summary>
        /// Opens the new-customer form (a dialog); the customer it creates is attached to the order,
        /// so the list closes.
        /// </summary>
        private void ExecuteAdd(object parameter)
        {
            this.DialogPresenter.Show(new NavigationTarget(typeof(AddNewCustomerViewModel)), new DialogOptions(DialogButton.Save | DialogButton.Cancel), async result =>
            {
                var form = result.ViewModel as AddNewCustomerViewModel;
                if (result.Button == DialogButton.Save && form != null && await form.Created != null)
                    OnPropertyChanged("Close");
            });
        }
    }
}
