namespace Intersoft.Crosslight
{
	using System.Collections;

	/// <summary>
	/// A list whose items can be filtered by a query text.
	/// </summary>
	public interface IFilteredSource
	{
		/// <summary>
		/// The items that pass the current filter.
		/// </summary>
		IEnumerable FilterItems { get; }

		void Filter(string query, string scope);
	}
}
