using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The signature pad field.
    /// </summary>
    public class SignatureInput
    {
        [Display(Caption = "Signature")]
        [Editor(EditorType.Custom, CustomEditorIdentifier = "SignaturePad")]
        [SignaturePad(Height = 200)]
        public byte[] Signature { get; set; }
    }
}
