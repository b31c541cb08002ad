namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// A trace begun by a logger; disposing it ends the trace.
	/// </summary>
	public interface ITracer : IDisposable
	{
	}
}
