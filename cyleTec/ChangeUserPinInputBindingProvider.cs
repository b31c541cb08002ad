namespace cyleTec
{
    /// <summary>
    /// Binds the change-PIN screen (ChangeUserPinFragment) to ChangeUserPinViewModel.
    /// </summary>
    public class ChangeUserPinInputBindingProvider : PinPadBindingProvider
    {
        public ChangeUserPinInputBindingProvider()
        {
        }
    }
}
