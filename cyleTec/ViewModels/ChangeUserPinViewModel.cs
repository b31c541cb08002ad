using cyleTec.Data;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Changes the current user's PIN: the current PIN, then the new PIN twice. The changed user
    /// is saved locally and uploaded with the next synchronization.
    /// </summary>
    public class ChangeUserPinViewModel : PinPadViewModelBase
    {
        private enum Step
        {
            Current,
            New,
            Confirm
        }

        private Step _step;
        private string _newPin;
        private string _prompt;

        public ChangeUserPinViewModel()
        {
        }

        public string Prompt
        {
            get { return _prompt; }
            private set
            {
                _prompt = value;
                OnPropertyChanged("Prompt");
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            GoTo(Step.Current);
        }

        private void GoTo(Step step)
        {
            _step = step;

            switch (step)
            {
                case Step.Current:
                    this.Prompt = "Enter your current PIN";
                    break;
                case Step.New:
                    this.Prompt = "Enter the new PIN";
                    break;
                default:
                    this.Prompt = "Enter the new PIN again";
                    break;
            }
        }

        protected override async void OnPinEntered(string pin)
        {
            var employee = Container.Current.Resolve<AppViewModel>().CurrentEmployee;

            if (employee == null)
            {
                this.NavigationService.Close(new NavigationResult(NavigationResultAction.Cancel));
                return;
            }

            switch (_step)
            {
                case Step.Current:
                    if (employee.Pin != pin)
                    {
                        this.MessagePresenter.Show("The PIN is not correct.", "Change PIN");
                        return;
                    }

                    GoTo(Step.New);
                    break;

                case Step.New:
                    _newPin = pin;
                    GoTo(Step.Confirm);
                    break;

                default:
                    if (_newPin != pin)
                    {
                        this.MessagePresenter.Show("The PINs do not match.", "Change PIN");
                        GoTo(Step.New);
                        return;
                    }

                    employee.Pin = pin;
                    await LocalStore.SaveAsync(employee);

                    this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done));
                    break;
            }
        }
    }
}
