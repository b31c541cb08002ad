namespace cyleTec.ViewModels
{
    /// <summary>
    /// When the channels of the point-of-order devices last synchronized.
    /// </summary>
    public class PooSynchronizationInfoDiagnosticViewModel : SynchronizationInfoDiagnosticViewModel
    {
        public PooSynchronizationInfoDiagnosticViewModel()
        {
            this.Title = "Point of Order Synchronization";
        }

        protected override bool Includes(Intersoft.AppFramework.Models.ChannelSyncInfo channel)
        {
            return channel != null && channel.ChannelName != null && channel.ChannelName.IndexOf("Poo", System.StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
