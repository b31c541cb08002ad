using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The field of the additional charge form: whether the charge applies to the order.
    /// </summary>
    public class AdditionalChargeInput
    {
        [Display(Caption = "Apply")]
        [Editor(EditorType.Switch)]
        public bool ApplyDiscount { get; set; }
    }
}
