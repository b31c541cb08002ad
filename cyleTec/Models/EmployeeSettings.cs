using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the signed-in user's own settings.
    /// </summary>
    public class EmployeeSettings
    {
        [Display(Caption = "Name")]
        [Editor(EditorType.String)]
        [Binding(Path = "Name")]
        public string Name { get; set; }

        [Display(Caption = "Picture")]
        [Editor(EditorType.String)]
        [Binding(Path = "ImageUrl")]
        public string ImageUrl { get; set; }
    }
}
