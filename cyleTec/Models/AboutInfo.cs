using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// What the about page shows.
    /// </summary>
    public class AboutInfo
    {
        [Display(Caption = "Version")]
        [Editor(EditorType.LabelText)]
        [Binding(Path = "Version")]
        public string Version { get; set; }

        [Display(Caption = "IP address")]
        [Editor(EditorType.LabelText)]
        [Binding(Path = "IpAddress")]
        public string IpAddress { get; set; }

        [Display(Caption = "Store")]
        [Editor(EditorType.LabelText)]
        [Binding(Path = "StoreId")]
        public string StoreId { get; set; }

        [Display(Caption = "User")]
        [Editor(EditorType.LabelText)]
        [Binding(Path = "UserName")]
        public string UserName { get; set; }
    }
}
