namespace Intersoft.Crosslight
{
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// Downloads resources.
	/// </summary>
	public interface IResourceLoaderService : IService
	{
		Task<byte[]> LoadResourceAsync(string url, object userData = null, IResourceLoaderDelegate loaderDelegate = null, CancellationTokenSource cancellationToken = null);

		void CancelLoad(CancellationTokenSource cancellationToken);
	}
}
