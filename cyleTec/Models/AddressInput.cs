using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The field of the customer address form.
    /// </summary>
    public class AddressInput
    {
        [Display(Caption = "Address")]
        [Editor(EditorType.MultiLineString)]
        public string Address { get; set; }
    }
}
