using System;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The fatal error dialog. It receives the exception through the navigation data, shows its
    /// message and detail, and closes the app (FatalEvent) when the user confirms.
    /// </summary>
    public class FatalErrorViewModel : ViewModelBase
    {
        private Exception _exception;

        public FatalErrorViewModel()
        {
            this.CloseCommand = new DelegateCommand(ExecuteClose);
        }

        public DelegateCommand CloseCommand { get; private set; }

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

        private void ExecuteClose(object parameter)
        {
            EventAggregator.Default.Publish<FatalEvent, Exception>(this.Exception);
        }
    }
}
