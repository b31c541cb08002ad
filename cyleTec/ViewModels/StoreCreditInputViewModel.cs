using System;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A payment from the store credit of the order's customer: at most the credit and what is due.
    /// </summary>
    [FormMetadata(typeof(AmountInput))]
    public class StoreCreditInputViewModel : PaymentInputViewModelBase<AmountInput>
    {
        public StoreCreditInputViewModel()
        {
            this.Title = "Store Credit";
        }

        private decimal AvailableCredit
        {
            get
            {
                var customer = Container.Current.Resolve<OrderViewModel>().Customer;
                return customer != null ? customer.StoreCredit : 0;
            }
        }

        protected override AmountInput CreateItem()
        {
            return new AmountInput { Amount = Math.Min(this.RemainingAmount, this.AvailableCredit) };
        }

        protected override bool OnSave(AmountInput item)
        {
            var customer = Container.Current.Resolve<OrderViewModel>().Customer;

            if (customer == null)
            {
                this.MessagePresenter.Show("Attach a customer to the order first.", this.Title);
                return false;
            }

            if (item.Amount > customer.StoreCredit || item.Amount > this.RemainingAmount)
            {
                this.MessagePresenter.Show("The amount is more than the customer's credit or what is due.", this.Title);
                return false;
            }

            if (!TakePayment(item.Amount, customer.Name))
                return false;

            customer.StoreCredit -= item.Amount;
            var ignored = Data.LocalStore.SaveAsync(customer);
            return true;
        }
    }
}
