using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the quick customer form: name and phone.
    /// </summary>
    public class QuickCustomerInput
    {
        [Display(Caption = "Name")]
        [Editor(EditorType.String)]
        public string Name { get; set; }

        [Display(Caption = "Phone")]
        [Editor(EditorType.String)]
        public string Phone { get; set; }
    }
}
