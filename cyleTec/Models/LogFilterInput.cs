using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The field of the log filter form.
    /// </summary>
    public class LogFilterInput
    {
        [Display(Caption = "Contains")]
        [Editor(EditorType.String)]
        public string Text { get; set; }
    }
}
