using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The field of the note form.
    /// </summary>
    public class NoteInput
    {
        [Display(Caption = "Note")]
        [Editor(EditorType.MultiLineString)]
        public string Note { get; set; }
    }
}
