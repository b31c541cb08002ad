namespace Intersoft.Crosslight
{
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// Loads images, through the resource cache.
	/// </summary>
	public interface IImageLoaderService : IService
	{
		IResourceCacheSession GetImageLoaderCacheSession();

		Task<byte[]> LoadImageAsync(string url, string placeHolderImage, object userData = null, IImageLoaderDelegate loaderDelegate = null, ImageLoaderSettings loaderSettings = null, CancellationTokenSource cancellationToken = null);

		void CancelLoad(CancellationTokenSource cancellationToken);
	}
}
