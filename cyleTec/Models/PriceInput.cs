using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The field of the price override form.
    /// </summary>
    public class PriceInput
    {
        [Display(Caption = "Price")]
        [Editor(EditorType.Number)]
        public decimal Price { get; set; }
    }
}
