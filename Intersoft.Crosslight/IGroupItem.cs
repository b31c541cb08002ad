namespace Intersoft.Crosslight
{
	using System.Collections;

	/// <summary>
	/// A group of items with a title.
	/// </summary>
	public interface IGroupItem
	{
		string Title { get; }

		IList Items { get; }
	}
}
