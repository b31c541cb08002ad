using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The field of the OVO form: the customer's phone number.
    /// </summary>
    public class PhoneInput
    {
        [Display(Caption = "OVO phone number")]
        [Editor(EditorType.String)]
        [StringInput(InputType = InputType.Telephone)]
        public string Phone { get; set; }
    }
}
