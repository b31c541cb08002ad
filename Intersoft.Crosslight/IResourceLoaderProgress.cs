namespace Intersoft.Crosslight
{
	/// <summary>
	/// How far the load of a resource has come.
	/// </summary>
	public interface IResourceLoaderProgress
	{
		int PercentCompleted { get; }

		long BytesReceived { get; }

		long TotalBytes { get; }
	}
}
