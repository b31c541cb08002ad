using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The diagnostic settings: debug logging and the sync status display.
    /// </summary>
    [FormMetadata(typeof(DiagnosticSettingsForm))]
    public class DiagnosticGeneralSettingViewModel : SettingsFormViewModelBase
    {
        public DiagnosticGeneralSettingViewModel()
        {
            this.Title = "Diagnostic Settings";
        }

        protected override void OnSaved()
        {
            Container.Current.Resolve<AppViewModel>().SetSyncShowStatus();
        }
    }
}
