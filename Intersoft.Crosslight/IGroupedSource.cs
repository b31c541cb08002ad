namespace Intersoft.Crosslight
{
	using System.Collections;

	/// <summary>
	/// A list whose items are shown in groups.
	/// </summary>
	public interface IGroupedSource
	{
		/// <summary>
		/// The groups, each an <see cref="IGroupItem"/>; null when the list is not grouped.
		/// </summary>
		IEnumerable GroupItems { get; }
	}
}
