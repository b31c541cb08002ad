using System.Threading.Tasks;
using cyleTec.ApplicationServices;
using cyleTec.DomainModels;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Creates a customer (stored locally and uploaded with the next synchronization) and
    /// attaches it to the current order.
    /// </summary>
    [FormMetadata(typeof(CustomerInput))]
    public class AddNewCustomerViewModel : AppFormViewModelBase<CustomerInput>
    {
        private readonly TaskCompletionSource<Customer> _created = new TaskCompletionSource<Customer>();

        public AddNewCustomerViewModel()
        {
            this.Title = "New Customer";
            this.AddressCommand = new DelegateCommand(ExecuteAddress);
        }

        /// <summary>
        /// Opens the address form (a dialog) for the customer being entered.
        /// </summary>
        public DelegateCommand AddressCommand { get; private set; }

        private void ExecuteAddress(object parameter)
        {
            this.DialogPresenter.Show(new NavigationTarget(typeof(AddCustomerAddressViewModel), new NavigationParameter(this)), new DialogOptions(DialogButton.Save | DialogButton.Cancel));
        }

        /// <summary>
        /// The address entered in the address form; the form shows it.
        /// </summary>
        internal void SetAddress(string address)
        {
            this.Item.Address = address;
            OnPropertyChanged("Item");
        }

        /// <summary>
        /// The customer that this form created, once it is saved. The form shows in a dialog that
        /// closes itself, so its owner waits on this.
        /// </summary>
        public Task<Customer> Created
        {
            get { return _created.Task; }
        }

        protected override bool OnSave(CustomerInput item)
        {
            if (string.IsNullOrWhiteSpace(item.Name))
            {
                this.MessagePresenter.Show("Enter the customer's name.", this.Title);
                return false;
            }

            Create(item);
            return true;
        }

        private async void Create(CustomerInput item)
        {
            _created.TrySetResult(await CreateCustomer(item.Name, item.Email, item.Phone, item.Address));
        }

        /// <summary>
        /// Creates the customer and attaches it to the current order.
        /// </summary>
        internal static async Task<Customer> CreateCustomer(string name, string email, string phone, string address)
        {
            var customer = await new CustomerService().CreateAsync(name, email, phone, address);
            Container.Current.Resolve<OrderViewModel>().SetCustomer(customer);
            return customer;
        }
    }
}
