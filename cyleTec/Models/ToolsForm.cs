using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The buttons of the tools page, bound to the view model's commands.
    /// </summary>
    public class ToolsForm
    {
        [Display(Caption = "Synchronize now")]
        [Editor(EditorType.Button)]
        [Binding(Path = "SyncCommand", SourceType = BindingSourceType.View)]
        public object Synchronize { get; set; }

        [Display(Caption = "Change outlet")]
        [Editor(EditorType.Button)]
        [Binding(Path = "OutletCommand", SourceType = BindingSourceType.View)]
        public object Outlet { get; set; }
    }
}
