using cyleTec.Models;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The quick customer form (name and phone) of the sale screen; the customer is created and
    /// attached to the current order.
    /// </summary>
    [FormMetadata(typeof(QuickCustomerInput))]
    public class ExpressAddCustomerViewModel : AppFormViewModelBase<QuickCustomerInput>
    {
        public ExpressAddCustomerViewModel()
        {
            this.Title = "New Customer";
        }

        protected override bool OnSave(QuickCustomerInput item)
        {
            if (string.IsNullOrWhiteSpace(item.Name))
            {
                this.MessagePresenter.Show("Enter the customer's name.", this.Title);
                return false;
            }

            var ignored = AddNewCustomerViewModel.CreateCustomer(item.Name, null, item.Phone, null);
            return true;
        }
    }
}
