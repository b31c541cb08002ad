/*
 * Native authenticator whose ServiceId, "Facebook", the base maps to the "com.facebook.auth.login"
 * account type.
 */
using Intersoft.Crosslight.Services.Social;

namespace Intersoft.Crosslight.Services.Social.Android
{
    public class FacebookNativeAuthenticator : AndroidNativeAuthenticatorBase
    {
        public override string ServiceId
        {
            get { return "Facebook"; }
        }
    }
}
