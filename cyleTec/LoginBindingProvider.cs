using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the sign-in screen (HomeActivity) to HomeViewModel; the fields update it as they are typed,
    /// so the sign-in button enables with the last one.
    /// </summary>
    public class LoginBindingProvider : BindingProvider
    {
        public LoginBindingProvider()
        {
            AddBinding("edtStoreId", BindableProperties.TextProperty, new BindingDescription("StoreId", null, BindingMode.TwoWay) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            AddBinding("UsernameTextField", BindableProperties.TextProperty, new BindingDescription("UserName", null, BindingMode.TwoWay) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            AddBinding("PasswordTextField", BindableProperties.TextProperty, new BindingDescription("Password", null, BindingMode.TwoWay) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            AddBinding("StoreLayout", BindableProperties.IsVisibleProperty, "StoreVisible");
            AddBinding("LoginButton", BindableProperties.CommandProperty, "LoginCommand");
        }
    }
}
