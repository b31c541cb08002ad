namespace Intersoft.Crosslight
{
	/// <summary>
	/// An operation that can be cancelled.
	/// </summary>
	public interface ISupportCancellation
	{
		void Cancel();
	}
}
