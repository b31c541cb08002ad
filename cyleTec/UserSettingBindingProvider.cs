using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the users of the register (UserSettingFragment) to UserSettingViewModel: each row
    /// shows the user's name and role; removing a row removes the user.
    /// </summary>
    public class UserSettingBindingProvider : BindingProvider
    {
        public UserSettingBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", DetailMemberPath = "Role", ImageMemberPath = "ImageUrl" }, true);
            AddBinding("TableView", BindableProperties.EditActionCommandProperty, "DeleteCommand");
        }
    }
}
