using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the diagnostic settings form (bound to the register's GeneralSettings).
    /// </summary>
    public class DiagnosticSettingsForm
    {
        [Display(Caption = "Log debug information")]
        [Editor(EditorType.Switch)]
        public bool EnableDebugInfo { get; set; }

        [Display(Caption = "Show sync status")]
        [Editor(EditorType.Switch)]
        public bool ShowSyncStatus { get; set; }
    }
}
