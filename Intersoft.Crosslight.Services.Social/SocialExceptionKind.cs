/*
 * Categories for a SocialException; the Twitter verifier sets Unauthorized, Forbidden or Other
 * from the HTTP status.
 */
namespace Intersoft.Crosslight.Services.Social
{
    public enum SocialExceptionKind
    {
        Unauthorized,
        Forbidden,
        InvalidResponse,
        Other
    }
}
