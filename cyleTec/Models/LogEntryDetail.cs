using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// A log entry as the log detail shows it.
    /// </summary>
    public class LogEntryDetail
    {
        [Display(Caption = "Entry")]
        [Editor(EditorType.LabelText)]
        public string Text { get; set; }
    }
}
