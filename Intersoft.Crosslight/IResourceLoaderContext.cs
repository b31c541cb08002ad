namespace Intersoft.Crosslight
{
	using System.Collections.Generic;
	using System.Threading;

	/// <summary>
	/// One load of a resource: its address, headers, user data and cancellation.
	/// </summary>
	public interface IResourceLoaderContext
	{
		string Url { get; }

		CancellationTokenSource CancellationToken { get; }

		object UserData { get; }

		IDictionary<string, string> Headers { get; }
	}
}
