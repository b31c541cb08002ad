using System.Collections.Generic;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The diagnostics of the register: pending and failed uploads, synchronization, logs,
    /// connections and the diagnostic settings.
    /// </summary>
    public class DiagnosticViewModel : AppListViewModelBase<NavigationItem>
    {
        public DiagnosticViewModel()
        {
            this.Title = "Diagnostic";
            this.SourceItems = new List<NavigationItem>
            {
                new NavigationItem("Pending Changes", new NavigationTarget(typeof(PendingChangesViewModel))),
                new NavigationItem("Point of Order Pending Changes", new NavigationTarget(typeof(PooPendingChangesViewModel))),
                new NavigationItem("Invalid Pending Changes", new NavigationTarget(typeof(InvalidPendingChangesViewModel))),
                new NavigationItem("Voided Orders", new NavigationTarget(typeof(VoidPendingChangesViewModel))),
                new NavigationItem("Save Errors", new NavigationTarget(typeof(SQLSaveErrorDataViewModel))),
                new NavigationItem("Synchronization", new NavigationTarget(typeof(SynchronizationInfoDiagnosticViewModel))),
                new NavigationItem("Point of Order Synchronization", new NavigationTarget(typeof(PooSynchronizationInfoDiagnosticViewModel))),
                new NavigationItem("Synchronization Logs", new NavigationTarget(typeof(SynchronizationLogsDiagnosticViewModel))),
                new NavigationItem("Logs", new NavigationTarget(typeof(LogsDiagnosticViewModel))),
                new NavigationItem("Peripherals", new NavigationTarget(typeof(PeripheralListViewModel))),
                new NavigationItem("Connection", new NavigationTarget(typeof(ConnectionDiagnosticViewModel))),
                new NavigationItem("Settings", new NavigationTarget(typeof(DiagnosticGeneralSettingViewModel)))
            };
        }

        protected override string GetFilterText(NavigationItem item)
        {
            return item.Title;
        }
    }
}
