namespace Intersoft.Crosslight
{
	/// <summary>
	/// Who decides when a cached resource expires: nobody, or the client through the expiry that
	/// the server sends with the resource.
	/// </summary>
	public enum CacheExpirationPolicy
	{
		None,
		Client
	}
}
