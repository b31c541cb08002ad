using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The field of the e-receipt form.
    /// </summary>
    public class EmailInput
    {
        [Display(Caption = "E-mail")]
        [Editor(EditorType.String)]
        [StringInput(InputType = InputType.Email)]
        public string Email { get; set; }
    }
}
