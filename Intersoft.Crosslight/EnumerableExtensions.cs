namespace Intersoft.Crosslight
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	/// <summary>
	/// Helpers of sequences: an observable collection from a sequence, and the position of an item.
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

		/// <summary>
		/// The position of the first item of <paramref name="source"/> equal to <paramref name="item"/>;
		/// -1 when there is none.
		/// </summary>
		public static int IndexOf<T>(this IEnumerable<T> source, T item)
		{
			if (source == null)
				return -1;

			EqualityComparer<T> comparer = EqualityComparer<T>.Default;
			int index = 0;
			foreach (T current in source)
			{
				if (comparer.Equals(current, item))
					return index;
				index++;
			}

			return -1;
		}
	}
}
