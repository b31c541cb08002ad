using Intersoft.AppFramework;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The start of a register that already holds its data: it loads the saved settings and the
    /// local data instead of downloading everything, then opens the cashier selection.
    /// </summary>
    public class PosLoadSettingsViewModel : ImportViewModel
    {
        public PosLoadSettingsViewModel()
        {
        }

        protected override SynchronizeAction ImportAction
        {
            get { return SynchronizeAction.LoadLocalDataFollowedWithSyncData; }
        }
    }
}
