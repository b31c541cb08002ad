using cyleTec.ApplicationServices;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The address of the order's customer (for delivery); saved with the customer. Opened from
    /// the customer form, the address of the customer being entered.
    /// </summary>
    [FormMetadata(typeof(AddressInput))]
    public class AddCustomerAddressViewModel : AppFormViewModelBase<AddressInput>
    {
        public AddCustomerAddressViewModel()
        {
            this.Title = "Address";
        }

        private DomainModels.Customer Customer
        {
            get { return Container.Current.Resolve<OrderViewModel>().Customer; }
        }

        private AddNewCustomerViewModel _customerForm;

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Opened from the customer form: the address of the customer being entered.
            _customerForm = parameter != null ? parameter.Data as AddNewCustomerViewModel : null;
            if (_customerForm != null)
            {
                this.Item = new AddressInput { Address = _customerForm.Item.Address };
                return;
            }

            this.Item = new AddressInput { Address = this.Customer != null ? this.Customer.Address : null };
        }

        protected override bool OnSave(AddressInput item)
        {
            if (_customerForm != null)
            {
                _customerForm.SetAddress(item.Address);
                return true;
            }

            var customer = this.Customer;

            if (customer == null)
            {
                this.MessagePresenter.Show("Attach a customer to the order first.", this.Title);
                return false;
            }

            customer.Address = item.Address;
            var ignored = new CustomerService().UpdateAsync(customer);
            return true;
        }
    }
}
