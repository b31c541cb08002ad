using cyleTec.Data;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The e-receipt of the current order: the address is kept with the order, and the store
    /// service sends the receipt there once the order is uploaded.
    /// </summary>
    [FormMetadata(typeof(EmailInput))]
    public class EmailInputViewModel : AppFormViewModelBase<EmailInput>
    {
        public EmailInputViewModel()
        {
            this.Title = "E-Receipt";
        }

        private OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var customer = this.OrderViewModel.Customer;
            string email = this.OrderViewModel.Order.ReceiptEmail;
            this.Item = new EmailInput { Email = !string.IsNullOrEmpty(email) ? email : (customer != null ? customer.Email : null) };
        }

        protected override bool OnSave(EmailInput item)
        {
            string email = item.Email != null ? item.Email.Trim() : null;

            if (string.IsNullOrEmpty(email) || email.IndexOf('@') <= 0 || email.IndexOf('@') == email.Length - 1)
            {
                this.MessagePresenter.Show("Enter a valid e-mail address.", this.Title);
                return false;
            }

            var order = this.OrderViewModel.Order;
            order.ReceiptEmail = email;

            if (order.Status == DomainModels.Commerce.Order.CompletedStatus)
            {
                var ignored = LocalStore.SaveAsync(order);
            }

            return true;
        }
    }
}
