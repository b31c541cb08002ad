using cyleTec.ApplicationServices;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Shown while the register has no open shift: the store's image and logo, and the button
    /// that opens a shift; once it is open the main screen follows.
    /// </summary>
    public class RegisterClosedViewModel : ViewModelBase
    {
        public RegisterClosedViewModel()
        {
            this.Title = "Register Closed";
            this.OpenShiftCommand = new DelegateCommand(ExecuteOpenShift);
        }

        public DelegateCommand OpenShiftCommand { get; private set; }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.AppViewModel.PropertyChanged += OnAppViewModelPropertyChanged;
            this.AppViewModel.LoadStoreImages();
            OnPropertyChanged("UpdateImage");
        }

        private void OnAppViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "StoreImage" || e.PropertyName == "StoreLogo")
                OnPropertyChanged("UpdateImage");
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
                this.AppViewModel.PropertyChanged -= OnAppViewModelPropertyChanged;

            base.Dispose(isDisposing);
        }

        private void ExecuteOpenShift(object parameter)
        {
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(typeof(OpenShiftViewModel)), new DialogOptions(DialogButton.Save | DialogButton.Cancel), async result =>
            {
                var form = result.ViewModel as OpenShiftViewModel;
                if (result.Button == DialogButton.Save && form != null && await form.Opened != null)
                    this.NavigationService.Navigate(new NavigationTarget(typeof(DrawerViewModel)));
            });
        }
    }
}
