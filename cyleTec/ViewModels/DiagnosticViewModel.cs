using System.Collections.Generic;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The diagnostics of the register: pending and failed uploads, synchronization, logs,
    /// connections and the diagnostic settings.
    /// </summary>
    public class DiagnosticViewModel : AppListViewModelBase<DiagnosticItem>
    {
        private bool _opened;

        public DiagnosticViewModel()
        {
            this.Title = "Diagnostic";
            // The entries whose screens are activities of their own (root views) open over this one, as
            // this one opens over the main screen: back returns here.
            this.SourceItems = new List<DiagnosticItem>
            {
                new DiagnosticItem("Pending Changes", new NavigationTarget(typeof(PendingChangesViewModel), NavigationMode.Modal)),
                new DiagnosticItem("Point of Order Pending Changes", new NavigationTarget(typeof(PooPendingChangesViewModel), NavigationMode.Modal)),
                new DiagnosticItem("Invalid Pending Changes", new NavigationTarget(typeof(InvalidPendingChangesViewModel), NavigationMode.Modal)),
                new DiagnosticItem("Voided Orders", new NavigationTarget(typeof(VoidPendingChangesViewModel), NavigationMode.Modal)),
                new DiagnosticItem("Save Errors", new NavigationTarget(typeof(SQLSaveErrorDataViewModel), NavigationMode.Modal)),
                new DiagnosticItem("Synchronization", new NavigationTarget(typeof(SynchronizationInfoDiagnosticViewModel))),
                new DiagnosticItem("Point of Order Synchronization", new NavigationTarget(typeof(PooSynchronizationInfoDiagnosticViewModel))),
                new DiagnosticItem("Synchronization Logs", new NavigationTarget(typeof(SynchronizationLogsDiagnosticViewModel))),
                new DiagnosticItem("Logs", new NavigationTarget(typeof(LogsDiagnosticViewModel))),
                new DiagnosticItem("Peripherals", new NavigationTarget(typeof(PeripheralListViewModel))),
                new DiagnosticItem("Connection", new NavigationTarget(typeof(ConnectionDiagnosticViewModel), NavigationMode.Modal)),
                new DiagnosticItem("Settings", new NavigationTarget(typeof(DiagnosticGeneralSettingViewModel)))
            };
        }

        protected override string GetFilterText(DiagnosticItem item)
        {
            return item.Title;
        }

        /// <summary>
        /// A tap selects an entry (the list is a selection list): it opens the entry's screen.
        /// </summary>
        protected override void OnSelectedItemChanged(DiagnosticItem item)
        {
            if (item == null || item.Target == null)
                return;

            // On a tablet the list is the master of a split: a pick shows in its detail side (a pending-data
            // entry opens its own screen); the entry the split selects as it opens waits for a pick, as that
            // first entry's screen would take the user away from the list.
            if (this.Context.Device.Kind == DeviceKind.Tablet && !_opened)
            {
                _opened = true;
                if (this.SourceItems.IndexOf(item) == 0)
                {
                    this.SelectedItem = null;
                    return;
                }
            }

            NavigateToDetail(item.Target);
        }
    }
}
