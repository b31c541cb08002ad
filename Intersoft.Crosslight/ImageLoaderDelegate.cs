namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// A base for image loader delegates: every step does nothing until a subclass overrides it.
	/// </summary>
	public class ImageLoaderDelegate : IImageLoaderDelegate
	{
		public virtual void Initializing(IImageLoaderContext context)
		{
		}

		public virtual void Started(IImageLoaderContext context)
		{
		}

		public virtual void Progress(IImageLoaderContext context, IResourceLoaderProgress progress)
		{
		}

		public virtual void Completed(IImageLoaderContext context, byte[] resultData)
		{
		}

		public virtual void Failed(IImageLoaderContext context, Exception error)
		{
		}

		public virtual void Canceled(IImageLoaderContext context, string reason)
		{
		}
	}
}
