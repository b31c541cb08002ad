/*
 * Defines an OAuth name/value pair that passes both strings unchanged to the WebPair constructor.
 */
namespace Intersoft.Crosslight.Services.Auth.OAuth
{
    internal class OAuthNameValuePair : WebPair
    {
        public OAuthNameValuePair(string name, string value)
            : base(name, value)
        {
        }
    }
}
