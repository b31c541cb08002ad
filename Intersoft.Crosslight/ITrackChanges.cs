namespace Intersoft.Crosslight
{
	/// <summary>
	/// An object that records its changes, unless told to stop for a while.
	/// </summary>
	public interface ITrackChanges
	{
		bool SuspendTrackChanges { get; set; }
	}
}
