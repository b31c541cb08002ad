using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The grid of the register's users. Picking one asks for that user's PIN; the user whose
    /// PIN was accepted is the current user.
    /// </summary>
    public class ChangeUserViewModel : AppListViewModelBase<Employee>
    {
        public ChangeUserViewModel()
        {
            this.Title = "Change User";
        }

        /// <summary>
        /// The signed-in user of the register; null until a PIN has been accepted.
        /// </summary>
        public Employee CurrentUser
        {
            get { return Container.Current.Resolve<AppViewModel>().CurrentEmployee; }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var employees = await LocalStore.GetAllAsync<Employee>();
            this.SourceItems = employees.OrderBy(o => o.Name).ToList();
        }

        protected override string GetFilterText(Employee item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(Employee item)
        {
            if (item == null)
                return;

            var parameter = new NavigationParameter();
            parameter.Data = item;

            this.NavigationService.Navigate(new NavigationTarget(typeof(UserPinInputViewModel), parameter));
        }
    }
}
