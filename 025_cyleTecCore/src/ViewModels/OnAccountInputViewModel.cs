using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Puts (part of) the order on the account of its customer, to be paid later; the customer
    /// then signs for it.
    /// </summary>
    [FormMetadata(typeof(AmountInput))]
    public class OnAccountInputViewModel : PaymentInputViewModelBase<AmountInput>
    {
        public OnAccountInputViewModel()
        {
            this.Title = "On Account";
        }

        protected override AmountInput CreateItem()
        {
            return new AmountInput { Amount = this.RemainingAmount };
        }

        protected override bool OnSave(AmountInput item)
        {
            var customer = Container.Current.Resolve<OrderViewModel>().Customer;

            if (customer == null)
            {
                this.MessagePresenter.Show("Attach a customer to the order first.", this.Title);
                return false;
            }

            if (item.Amount > this.RemainingAmount)
            {
                this.MessagePresenter.Show("The amount is more than what is due.", this.Title);
                return false;
            }

            if (!TakePayment(item.Amount, customer.Name))
                return false;

            // The customer signs for the amount put on account, in a dialog over the payment.
            if (this.LastPayment != null && this.Transaction != null)
            {
                var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
                presenter.SetOwner(this.Transaction);
                presenter.Show(new NavigationTarget(typeof(OnAccountSignatureViewModel), new NavigationParameter(this.LastPayment)), new DialogOptions(DialogButton.None));
            }

            return true;
        }
    }
}
