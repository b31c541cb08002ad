using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The pending records of one kind (opened with the PendingChangeGroup); clear drops them from
    /// the upload queue.
    /// </summary>
    public class PendingChangesListViewModel : AppListViewModelBase<object>
    {
        public PendingChangesListViewModel()
        {
            this.Title = "Pending Changes";
            this.ClearCommand = new DelegateCommand(ExecuteClear);
            this.MailCommand = new DelegateCommand(ExecuteMail);
        }

        public DelegateCommand ClearCommand { get; private set; }

        public DelegateCommand MailCommand { get; private set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var group = parameter != null ? parameter.Data as PendingChangeGroup : null;
            if (group != null)
                this.Title = group.Name;

            this.SourceItems = group != null ? group.Items.Select(o => (object)new PendingChangeRow(o)).ToList() : new List<object>();
        }

        private async void ExecuteClear(object parameter)
        {
            var syncService = ServiceProvider.GetService<ISynchronizationService>();
            if (syncService == null || this.SourceItems.Count == 0)
                return;

            await syncService.RemovePendingChangesAsync(this.SourceItems.OfType<PendingChangeRow>().Select(o => o.Record).ToList());
            this.SourceItems = new List<object>();
            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done));
        }
    }
}
