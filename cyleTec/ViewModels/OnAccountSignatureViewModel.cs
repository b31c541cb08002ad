using cyleTec.DomainModels.Commerce;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The confirmation of a payment on account (opened with the Payment): the customer signs on
    /// the signature pad; Done closes once the payment is signed.
    /// </summary>
    public class OnAccountSignatureViewModel : ViewModelBase
    {
        private Payment _payment;

        public OnAccountSignatureViewModel()
        {
            this.Title = "On Account";
            this.SignCommand = new DelegateCommand(ExecuteSign);
            this.DoneCommand = new DelegateCommand(ExecuteDone);
        }

        public DelegateCommand SignCommand { get; private set; }

        public DelegateCommand DoneCommand { get; private set; }

        public string Description
        {
            get { return _payment != null ? string.Format("{0}: {1:N2}", _payment.Reference, _payment.Amount) : null; }
        }

        public bool IsSigned
        {
            get { return _payment != null && _payment.Signature != null && _payment.Signature.Length > 0; }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _payment = parameter != null ? parameter.Data as Payment : null;
            OnPropertyChanged("Description");
            OnPropertyChanged("IsSigned");
        }

        private void ExecuteSign(object parameter)
        {
            // The pad is a dialog over this one; its signature is kept with the payment on save.
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(typeof(OnAccountSignaturePadViewModel), new NavigationParameter(_payment)), new DialogOptions(DialogButton.Save | DialogButton.Cancel));
        }

        private void ExecuteDone(object parameter)
        {
            if (!this.IsSigned)
            {
                this.MessagePresenter.Show("The customer has to sign.", this.Title);
                return;
            }

            // This screen is a dialog: it closes through its presenter.
            ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>().Dismiss();
        }
    }
}
