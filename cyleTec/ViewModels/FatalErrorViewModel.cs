using System;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The fatal error dialog. It receives the exception through the navigation data and shows
    /// its message and detail; sending the information writes the error to the app log (which the
    /// diagnostics screens mail) and then closes the app through FatalEvent.
    /// </summary>
    public class FatalErrorViewModel : ViewModelBase
    {
        private Exception _exception;

        public FatalErrorViewModel()
        {
            this.SendInfoCommand = new DelegateCommand(ExecuteSendInfo);
        }

        public DelegateCommand SendInfoCommand { get; private set; }

        public Exception Exception
        {
            get { return _exception; }
            private set
            {
                _exception = value;
                OnPropertyChanged("Exception");
                OnPropertyChanged("ErrorMessage");
                OnPropertyChanged("ErrorDetail");
            }
        }

        public string ErrorTitle
        {
            get { return "Something went wrong"; }
        }

        public string ErrorMessage
        {
            get { return _exception != null ? _exception.Message : null; }
        }

        public string ErrorDetail
        {
            get { return _exception != null ? _exception.ToString() : null; }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.Exception = parameter != null ? parameter.Data as Exception : null;
        }

        private void ExecuteSendInfo(object parameter)
        {
            if (this.Exception != null)
            {
                var appViewModel = Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
                appViewModel.Logger.Error(this.ErrorDetail);
            }

            EventAggregator.Default.Publish<FatalEvent, Exception>(this.Exception);
        }
    }
}
