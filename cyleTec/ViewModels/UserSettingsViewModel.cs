using cyleTec.Data;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The signed-in user's own settings (name and picture), kept with the user and uploaded with
    /// the next synchronization.
    /// </summary>
    [FormMetadata(typeof(EmployeeSettings))]
    public class UserSettingsViewModel : AppFormViewModelBase<EmployeeSettings>
    {
        public UserSettingsViewModel()
        {
            this.Title = "My Settings";
        }

        private DomainModels.Employee Employee
        {
            get { return Container.Current.Resolve<AppViewModel>().CurrentEmployee; }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var employee = this.Employee;
            this.Item = new EmployeeSettings
            {
                Name = employee != null ? employee.Name : null,
                ImageUrl = employee != null ? employee.ImageUrl : null
            };
        }

        protected override bool OnSave(EmployeeSettings item)
        {
            var employee = this.Employee;
            if (employee == null)
                return true;

            if (string.IsNullOrWhiteSpace(item.Name))
            {
                this.MessagePresenter.Show("Enter your name.", this.Title);
                return false;
            }

            employee.Name = item.Name.Trim();
            employee.ImageUrl = item.ImageUrl;
            var ignored = LocalStore.SaveAsync(employee);
            return true;
        }
    }
}
