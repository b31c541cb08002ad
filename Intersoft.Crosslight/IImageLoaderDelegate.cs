namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Is told how the load of an image goes.
	/// </summary>
	public interface IImageLoaderDelegate
	{
		void Initializing(IImageLoaderContext context);

		void Started(IImageLoaderContext context);

		void Progress(IImageLoaderContext context, IResourceLoaderProgress progress);

		void Completed(IImageLoaderContext context, byte[] resultData);

		void Failed(IImageLoaderContext context, Exception error);

		void Canceled(IImageLoaderContext context, string reason);
	}
}
