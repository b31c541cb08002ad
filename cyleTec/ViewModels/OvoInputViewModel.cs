using cyleTec.Models;
using cyleTec.ViewModels.CheckOut;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The phone number of the customer's OVO wallet (opened with a PaymentRequest); then the OVO
    /// payment dialog charges it.
    /// </summary>
    [FormMetadata(typeof(PhoneInput))]
    public class OvoInputViewModel : AppFormViewModelBase<PhoneInput>
    {
        private PaymentRequest _request;

        public OvoInputViewModel()
        {
            this.Title = "OVO";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _request = parameter != null ? parameter.Data as PaymentRequest : null;

            var customer = Container.Current.Resolve<OrderViewModel>().Customer;
            this.Item = new PhoneInput { Phone = customer != null ? customer.Phone : null };
        }

        protected override bool OnSave(PhoneInput item)
        {
            if (string.IsNullOrWhiteSpace(item.Phone))
            {
                this.MessagePresenter.Show("Enter the phone number of the OVO wallet.", this.Title);
                return false;
            }

            // The OVO payment is a dialog over the payment screen (this form's dialog is closing).
            var host = _request != null ? (IViewModel)_request.Transaction : this;
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(host);
            presenter.Show(new NavigationTarget(typeof(PosOvoDialogViewModel), new NavigationParameter(new EWalletRequest(_request, item.Phone.Trim()))), new DialogOptions(DialogButton.None));
            return true;
        }
    }
}
