namespace cyleTec.ViewModels
{
    /// <summary>
    /// The log entries about synchronization.
    /// </summary>
    public class SynchronizationLogsDiagnosticViewModel : LogsDiagnosticViewModel
    {
        public SynchronizationLogsDiagnosticViewModel()
        {
            this.Title = "Synchronization Logs";
        }

        protected override bool Includes(object entry)
        {
            return entry != null && entry.ToString().IndexOf("Synchroniz", System.StringComparison.OrdinalIgnoreCase) >= 0;
        }

        protected override System.Type DetailViewModelType
        {
            get { return typeof(SynchronizationLogDetailViewModel); }
        }
    }
}
