using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Asks for a user's PIN. Opened with the user picked on the change-user screen, it accepts
    /// that user's PIN; opened without one (the register was locked), the back key is blocked and
    /// any user's PIN is accepted. The first accepted PIN opens the main screen (or the
    /// register-closed screen while no shift is open).
    /// </summary>
    public class UserPinInputViewModel : PinPadViewModelBase
    {
        private Employee _employee;
        private string _prompt;

        public UserPinInputViewModel()
        {
        }

        public Employee Employee
        {
            get { return _employee; }
            private set
            {
                _employee = value;
                OnPropertyChanged("Employee");
            }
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

            this.Employee = parameter != null ? parameter.Data as Employee : null;
            this.BackButtonDisabled = this.Employee == null;
            this.Prompt = this.Employee != null ? string.Format("Enter the PIN of {0}", this.Employee.Name) : "Enter your PIN";
        }

        protected override async void OnPinEntered(string pin)
        {
            Employee accepted = null;

            if (this.Employee != null)
            {
                if (this.Employee.Pin == pin)
                    accepted = this.Employee;
            }
            else
            {
                var employees = await LocalStore.GetAllAsync<Employee>();
                accepted = employees.FirstOrDefault(o => o.Pin == pin);
            }

            if (accepted == null)
            {
                this.MessagePresenter.Show("The PIN is not correct.", "PIN");
                return;
            }

            Container.Current.Resolve<AppViewModel>().CurrentEmployee = accepted;

            // Without an open shift the register shows as closed until one is opened; a change of user goes back
            // to the main screen (a root view: the user grid and this screen close on the way).
            bool open = await new ApplicationServices.ShiftService().GetOpenShiftAsync() != null;
            this.NavigationService.Navigate(new NavigationTarget(open ? typeof(DrawerViewModel) : typeof(RegisterClosedViewModel)));
        }
    }
}
