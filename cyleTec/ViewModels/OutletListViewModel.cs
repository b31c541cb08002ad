using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The store's outlets; picking one makes it the outlet the register sells from (its prices
    /// and stock), saves that and closes the list ("Close").
    /// </summary>
    public class OutletListViewModel : AppListViewModelBase<Outlet>
    {
        public OutletListViewModel()
        {
            this.Title = "Outlet";
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var outlets = await LocalStore.GetAllAsync<Outlet>();
            this.SourceItems = outlets.OrderBy(o => o.Name).ToList();

            var current = Container.Current.Resolve<CommerceAppSettings>().OutletId;
            this.SelectedItems = this.SourceItems.Where(o => o.Id == current).ToList();
        }

        protected override string GetFilterText(Outlet item)
        {
            return item.Name + " " + item.Address;
        }

        protected override async void OnSelectedItemChanged(Outlet outlet)
        {
            if (outlet == null)
                return;

            var settings = Container.Current.Resolve<CommerceAppSettings>();
            settings.OutletId = outlet.Id;
            await settings.SaveAsync();

            OnPropertyChanged("Close");
        }
    }
}
