using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the register activation form.
    /// </summary>
    public class ActivationInput
    {
        [Display(Caption = "Register name")]
        [Editor(EditorType.String)]
        public string RegisterName { get; set; }

        [Display(Caption = "Activation code")]
        [Editor(EditorType.String)]
        public string ActivationCode { get; set; }
    }
}
