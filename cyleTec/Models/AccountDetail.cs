using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The signed-in account of the store, as the account page shows it.
    /// </summary>
    public class AccountDetail
    {
        [Display(Caption = "Store")]
        [Editor(EditorType.LabelText)]
        [Binding(Path = "StoreId")]
        public string StoreId { get; set; }

        [Display(Caption = "User name")]
        [Editor(EditorType.LabelText)]
        [Binding(Path = "UserName")]
        public string UserName { get; set; }

        [Display(Caption = "E-mail")]
        [Editor(EditorType.ChildNavigation)]
        [Binding(Path = "Email")]
        public string Email { get; set; }
    }
}
