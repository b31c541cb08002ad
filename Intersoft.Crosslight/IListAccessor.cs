namespace Intersoft.Crosslight
{
	/// <summary>
	/// Gives the item shown at a position of a list.
	/// </summary>
	public interface IListAccessor
	{
		object this[int position] { get; }
	}
}
