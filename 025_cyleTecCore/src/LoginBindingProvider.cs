using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the sign-in screen (HomeActivity) to HomeViewModel.
    /// </summary>
    public class LoginBindingProvider : BindingProvider
    {
        public LoginBindingProvider()
        {
            AddBinding("edtStoreId", BindableProperties.TextProperty, "StoreId", BindingMode.TwoWay);
            AddBinding("UsernameTextField", BindableProperties.TextProperty, "UserName", BindingMode.TwoWay);
            AddBinding("PasswordTextField", BindableProperties.TextProperty, "Password", BindingMode.TwoWay);
            AddBinding("StoreLayout", BindableProperties.IsVisibleProperty, "StoreVisible");
            AddBinding("LoginButton", BindableProperties.CommandProperty, "LoginCommand");
        }
    }
}
