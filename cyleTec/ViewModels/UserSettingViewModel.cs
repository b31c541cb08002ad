using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The users of the register; a user other than the signed-in one can be removed from this
    /// register.
    /// </summary>
    public class UserSettingViewModel : AppListViewModelBase<Employee>
    {
        public UserSettingViewModel()
        {
            this.Title = "Users";
            this.DeleteCommand = new DelegateCommand(ExecuteDelete);
        }

        public DelegateCommand DeleteCommand { get; private set; }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await ReloadAsync();
        }

        private async System.Threading.Tasks.Task ReloadAsync()
        {
            var employees = await LocalStore.GetAllAsync<Employee>();
            this.SourceItems = employees.OrderBy(o => o.Name).ToList();
        }

        protected override string GetFilterText(Employee item)
        {
            return item.Name + " " + item.Role;
        }

        private async void ExecuteDelete(object parameter)
        {
            var employee = parameter as Employee ?? this.SelectedItem as Employee;
            if (employee == null)
                return;

            var current = Container.Current.Resolve<AppViewModel>().CurrentEmployee;
            if (current != null && current.Id == employee.Id)
            {
                this.MessagePresenter.Show("The signed-in user cannot be removed.", this.Title);
                return;
            }

            await LocalStore.DeleteAsync(employee);
            await ReloadAsync();
        }
    }
}
