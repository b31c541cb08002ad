using System;
using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels.CheckOut
{
    /// <summary>
    /// The tables of the register's outlet; picking one assigns the current order to it and
    /// closes the list ("Close").
    /// </summary>
    public class TableListViewModel : AppListViewModelBase<Table>
    {
        public TableListViewModel()
        {
            this.Title = "Tables";
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var outletId = Container.Current.Resolve<CommerceAppSettings>().OutletId;
            var tables = await LocalStore.GetAllAsync<Table>();
            // A register with no outlet picked yet (a store of one outlet) shows the store's tables.
            this.SourceItems = tables.Where(o => outletId == Guid.Empty || o.OutletId == outletId).OrderBy(o => o.Area).ThenBy(o => o.Name).ToList();
        }

        protected override string GetFilterText(Table item)
        {
            return item.Name + " " + item.Area;
        }

        protected override void OnSelectedItemChanged(Table table)
        {
            if (table == null)
                return;

            Container.Current.Resolve<OrderViewModel>().SetTable(table);
            OnPropertyChanged("Close");
        }
    }
}
