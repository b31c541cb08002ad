using System.Linq;

namespace Intersoft.Crosslight.Data.ComponentModel {

	/// <summary>
	/// Extensions for the IQueryProvider.
	/// </summary>
	public static class QueryProviderExtensions {

		/// <summary>
		/// Identifies whether the query is a query over local collection.
		/// </summary>
		/// <param name="provider">The provider for the query.</param>
		/// <returns>true if the query is over local collection; false otherwise.</returns>
		public static bool IsLinqToObjectsProvider(this IQueryProvider provider) {
			// Matches by type name because LINQ to Objects queries built with AsQueryable use the
			// generic EnumerableQuery type, whose full name contains this text for any element
			// type.
			return provider.GetType().FullName.Contains("EnumerableQuery");
		}
	}
}
