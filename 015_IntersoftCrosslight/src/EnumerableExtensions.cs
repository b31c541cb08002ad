namespace Intersoft.Crosslight
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	/// <summary>
	/// Turns sequences into collections that tell of their changes.
	/// </summary>
	public static class EnumerableExtensions
	{
		/// <summary>
		/// A new observable collection holding the items of <paramref name="items"/> in their order;
		/// an empty one when <paramref name="items"/> is null.
		/// </summary>
		public static ObservableCollection<T> ToObservable<T>(this IEnumerable<T> items)
		{
			return items != null ? new ObservableCollection<T>(items) : new ObservableCollection<T>();
		}
	}
}
