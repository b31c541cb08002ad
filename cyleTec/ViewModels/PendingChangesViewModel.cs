using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The records changed on this register and not yet uploaded, by kind; picking a kind lists
    /// its records.
    /// </summary>
    public class PendingChangesViewModel : AppListViewModelBase<PendingChangeGroup>
    {
        public PendingChangesViewModel()
        {
            this.Title = "Pending Changes";
            this.RefreshCommand = new DelegateCommand(async o => await ReloadAsync());
        }

        public DelegateCommand RefreshCommand { get; private set; }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await ReloadAsync();
        }

        protected async System.Threading.Tasks.Task ReloadAsync()
        {
            var groups = new List<PendingChangeGroup>();
            var items = (await GetPendingChangesAsync()).Where(Includes).ToList();

            groups.AddRange(items.GroupBy(o => o.GetType().Name).OrderBy(o => o.Key).Select(o => new PendingChangeGroup(o.Key, o.ToList())));

            this.SourceItems = groups;
        }

        /// <summary>
        /// The records waiting: those changed and not yet uploaded.
        /// </summary>
        protected virtual async System.Threading.Tasks.Task<IEnumerable<object>> GetPendingChangesAsync()
        {
            var syncService = ServiceProvider.GetService<ISynchronizationService>();

            if (syncService == null || syncService.LocalDataRepository == null || syncService.SynchronizationTypes == null)
                return new List<object>();

            var changes = await syncService.LocalDataRepository.GetPendingChangesAsync(syncService.SynchronizationTypes);
            return changes != null ? changes.Cast<object>() : new List<object>();
        }

        /// <summary>
        /// Whether the list shows a pending record; this list shows every one.
        /// </summary>
        protected virtual bool Includes(object item)
        {
            return item != null;
        }

        /// <summary>
        /// The list that shows the records of a kind.
        /// </summary>
        protected virtual System.Type ListViewModelType
        {
            get { return typeof(PendingChangesListViewModel); }
        }

        protected override string GetFilterText(PendingChangeGroup item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(PendingChangeGroup group)
        {
            if (group == null)
                return;

            NavigateToDetail(new NavigationTarget(this.ListViewModelType, new NavigationParameter(group)), async result => await ReloadAsync());
        }
    }
}
