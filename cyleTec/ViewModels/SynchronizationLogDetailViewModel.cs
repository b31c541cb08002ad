namespace cyleTec.ViewModels
{
    /// <summary>
    /// One synchronization log entry in full.
    /// </summary>
    public class SynchronizationLogDetailViewModel : LogDetailViewModel
    {
        public SynchronizationLogDetailViewModel()
        {
            this.Title = "Synchronization Log";
        }
    }
}
