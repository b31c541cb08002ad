namespace Intersoft.AppFramework
{
    /// <summary>
    /// Defines possible registration mode.
    /// </summary>
    public enum PushRegistrationMode
    {
        /// <summary>
        /// Perform a registration when app is launched.
        /// </summary>
        OnAppStart,

        /// <summary>
        /// Perform a registration when user is signed in.
        /// </summary>
        OnUserLogin
    }
}
