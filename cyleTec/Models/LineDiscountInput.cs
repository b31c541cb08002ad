using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of a cart line's discount form.
    /// </summary>
    public class LineDiscountInput
    {
        [Display(Caption = "Discount")]
        [Editor(EditorType.Number)]
        public decimal Value { get; set; }

        [Display(Caption = "In percent")]
        [Editor(EditorType.Switch)]
        public bool IsPercentage { get; set; }
    }
}
