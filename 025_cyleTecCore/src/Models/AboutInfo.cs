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
        public string Version { get; set; }

        [Display(Caption = "IP address")]
        [Editor(EditorType.LabelText)]
        public string IpAddress { get; set; }

        [Display(Caption = "Store")]
        [Editor(EditorType.LabelText)]
        public string StoreId { get; set; }

        [Display(Caption = "User")]
        [Editor(EditorType.LabelText)]
        public string UserName { get; set; }
    }
}
