using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The field of the quantity forms.
    /// </summary>
    public class QuantityInput
    {
        [Display(Caption = "Quantity")]
        [Editor(EditorType.NumericStepper)]
        public decimal Quantity { get; set; }
    }
}
