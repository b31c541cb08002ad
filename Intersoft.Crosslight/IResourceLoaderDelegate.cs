namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Is told how the load of a resource goes.
	/// </summary>
	public interface IResourceLoaderDelegate
	{
		void Started(IResourceLoaderContext context);

		void Progress(IResourceLoaderContext context, IResourceLoaderProgress progress);

		void Completed(IResourceLoaderContext context, byte[] resultData);

		void Failed(IResourceLoaderContext context, Exception error);

		void Canceled(IResourceLoaderContext context, string reason);
	}
}
