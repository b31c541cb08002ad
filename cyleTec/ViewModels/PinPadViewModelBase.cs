using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The four-digit PIN pad the PIN screens share: digit and delete keys build the PIN, which
    /// is handed to <see cref="OnPinEntered"/> once it is complete (or on OK).
    /// </summary>
    public abstract class PinPadViewModelBase : ViewModelBase
    {
        public const int PinLength = 4;

        private string _pin = string.Empty;
        private bool _backButtonDisabled;

        protected PinPadViewModelBase()
        {
            this.DigitCommand = new DelegateCommand(ExecuteDigit);
            this.DeleteCommand = new DelegateCommand(ExecuteDelete);
            this.OkCommand = new DelegateCommand(ExecuteOk);
        }

        public DelegateCommand DigitCommand { get; private set; }

        public DelegateCommand DeleteCommand { get; private set; }

        public DelegateCommand OkCommand { get; private set; }

        /// <summary>
        /// The digits entered so far; the view draws one dot per digit.
        /// </summary>
        public string PIN
        {
            get { return _pin; }
            protected set
            {
                _pin = value ?? string.Empty;
                OnPropertyChanged("PIN");
            }
        }

        /// <summary>
        /// While set, the back key does nothing.
        /// </summary>
        public bool BackButtonDisabled
        {
            get { return _backButtonDisabled; }
            protected set
            {
                if (_backButtonDisabled != value)
                {
                    _backButtonDisabled = value;
                    OnPropertyChanged("BackButtonDisabled");
                }
            }
        }

        private void ExecuteDigit(object parameter)
        {
            string digit = parameter != null ? parameter.ToString() : null;

            if (string.IsNullOrEmpty(digit) || digit.Length != 1 || !char.IsDigit(digit[0]) || this.PIN.Length >= PinLength)
                return;

            this.PIN = this.PIN + digit;

            if (this.PIN.Length == PinLength)
                Complete();
        }

        private void ExecuteDelete(object parameter)
        {
            if (this.PIN.Length > 0)
                this.PIN = this.PIN.Substring(0, this.PIN.Length - 1);
        }

        private void ExecuteOk(object parameter)
        {
            if (this.PIN.Length == PinLength)
                Complete();
        }

        private void Complete()
        {
            string pin = this.PIN;
            this.PIN = string.Empty;
            OnPinEntered(pin);
        }

        protected abstract void OnPinEntered(string pin);
    }
}
