/*
 * Holds two username and password pairs, a main pair and a void pair, as plain settable strings
 * that start as null. A PeripheralDevice carries one through its Credential property, and nothing
 * in this class checks or uses the values.
 */
namespace Intersoft.Crosslight.Services.Connectivity
{
    public class PeripheralDeviceCredential
    {
        #region fields

        #endregion

        #region properties

        private string _username;
        public string Username { get { return _username; } set { _username = value; } }
        private string _password;
        public string Password { get { return _password; } set { _password = value; } }
        private string _voidUsername;
        public string VoidUsername { get { return _voidUsername; } set { _voidUsername = value; } }
        private string _voidPassword;
        public string VoidPassword { get { return _voidPassword; } set { _voidPassword = value; } }

        #endregion

        #region constructors

        #endregion
    }
}
