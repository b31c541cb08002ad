using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the order tax form.
    /// </summary>
    public class TaxInput
    {
        [Display(Caption = "Tax (%)")]
        [Editor(EditorType.Number)]
        public decimal Percent { get; set; }

        [Display(Caption = "Prices include tax")]
        [Editor(EditorType.Switch)]
        public bool Inclusive { get; set; }
    }
}
