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
        public string StoreId { get; set; }

        [Display(Caption = "User name")]
        [Editor(EditorType.LabelText)]
        public string UserName { get; set; }

        [Display(Caption = "E-mail")]
        [Editor(EditorType.ChildNavigation)]
        public string Email { get; set; }
    }
}
