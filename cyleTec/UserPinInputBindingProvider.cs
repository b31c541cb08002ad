namespace cyleTec
{
    /// <summary>
    /// Binds the PIN sign-in screen (UserPinInputFragment) to UserPinInputViewModel.
    /// </summary>
    public class UserPinInputBindingProvider : PinPadBindingProvider
    {
        public UserPinInputBindingProvider()
        {
        }
    }
}
