using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The synchronization times of a channel, as text.
    /// </summary>
    public class SyncTimes
    {
        [Display(Caption = "Last synced")]
        [Editor(EditorType.LabelText)]
        public string ClientSynced { get; set; }

        [Display(Caption = "Last saved")]
        [Editor(EditorType.LabelText)]
        public string ClientSaved { get; set; }

        [Display(Caption = "Server synced")]
        [Editor(EditorType.LabelText)]
        public string ServerSynced { get; set; }

        [Display(Caption = "Server saved")]
        [Editor(EditorType.LabelText)]
        public string ServerSaved { get; set; }
    }
}
