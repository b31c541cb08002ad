using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the new-customer form; the address opens a form of its own.
    /// </summary>
    public class CustomerInput
    {
        [Display(Caption = "Name")]
        [Editor(EditorType.String)]
        public string Name { get; set; }

        [Display(Caption = "E-mail")]
        [Editor(EditorType.String)]
        public string Email { get; set; }

        [Display(Caption = "Phone")]
        [Editor(EditorType.String)]
        public string Phone { get; set; }

        [Display(Caption = "Address")]
        [Editor(EditorType.ChildNavigation)]
        [CommandBinding("AddressCommand", SourceType = BindingSourceType.View)]
        public string Address { get; set; }
    }
}
