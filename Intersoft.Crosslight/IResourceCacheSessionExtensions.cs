/*
 * Casts an IResourceCacheSession to ResourceCacheSession, throwing InvalidCastException for other
 * implementations.
 */
namespace Intersoft.Crosslight
{
	public static class IResourceCacheSessionExtensions
	{
		public static ResourceCacheSession ToSession(this IResourceCacheSession session)
		{
			return (ResourceCacheSession)session;
		}
	}
}
