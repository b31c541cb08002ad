#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

#endregion

namespace Intersoft.Crosslight.Data.ComponentModel
{
	/// <summary>
	/// Provides extension methods for query operations against data sources.  
	/// </summary>
	public static class QueryableExtensions
	{
		/// <summary>
		/// Filters, sorts and pages the queryable.
		/// </summary>
		/// <typeparam name="T">The type of the elements of <paramref name="source"/>.</typeparam>
		/// <param name="source">A sequence of values to query.</param>
		/// <param name="queryDescriptor">The query descriptor based on which the query operations will be performed.</param>
		/// <returns>A new <see cref="IQueryable"/> based on the query operations defined by the <paramref name="queryDescriptor"/>.</returns>
		/// <example>
		///		The following example demonstrates using the <code>Query</code> extension method.
		///		<code lang="CS"><![CDATA[
		///    var products = new List< Product > {
		///           new Product() { ProductID = 1, Name = "Tea", Category = new Category() { CategoryName = "Beverages", CategoryID = 1} },
		///           new Product() { ProductID = 2, Name = "Beer", Category = new Category() { CategoryName = "Beverages", CategoryID = 2} },
		///           new Product() { ProductID = 3, Name = "Bagel", Category = new Category() { CategoryName = "Snacks", CategoryID = 3} }
		///        }.AsQueryable();
		///
		///        var queryDescriptor = new QueryDescriptor( );
		///        queryDescriptor.PageDescriptor.Page = 2;
		///        queryDescriptor.PageDescriptor.PageSize = 1;
		///        queryDescriptor.SortDescriptors.Add( new SortDescriptor( "Category.CategoryName", ListSortDirection.Descending ) );
		///
		///        var products1 = products.Query( queryDescriptor );
		///		]]>
		///		</code>
		/// </example>
		public static IEnumerable<T> Query<T> ( this IEnumerable<T> source, QueryDescriptor queryDescriptor )
		{
			// The filter runs first so sorting and paging only touch matching rows.
			IEnumerable<T> result = source.Where( queryDescriptor.FilterDescriptors );
			IEnumerable<T> postResult = result.OrderBy( queryDescriptor.SortDescriptors );

			result = postResult;

			// A page size of zero or less turns paging off and returns every filtered, sorted row.
			if ( queryDescriptor.PageDescriptor.PageSize > 0 )
			{
				// PageIndex is used as a zero-based index. For example, PageIndex 2 with PageSize
				// 10 skips 20 rows and takes rows 21 to 30. Paging runs after sorting, so each
				// page is cut from the final order.
				result = result.Skip( ( queryDescriptor.PageDescriptor.PageIndex ) * ( queryDescriptor.PageDescriptor.PageSize ) )
							.Take( queryDescriptor.PageDescriptor.PageSize );
			}

			return result;
		}

		/// <summary>
		/// Sorts the elements of the specified queryable in ascending or descending order according to a key.
		/// </summary>
		/// <typeparam name="T">
		/// The type of the elements of <paramref name="source"/>.
		/// </typeparam>
		/// <param name="source">
		/// A sequence of values to sort.
		/// </param>
		/// <param name="sortDescriptors">
		/// The sort descriptors based on which the sort operations will be performed.
		/// </param>
		/// <returns>
		/// A new <see cref="IQueryable"/> based on the sort operations defined by the <paramref name="sortDescriptors"/>.
		/// </returns>
		public static IEnumerable<T> OrderBy<T> ( this IEnumerable<T> source, SortDescriptorCollection sortDescriptors )
		{
			// The sequence is wrapped with AsQueryable so the same expression-based sorting serves
			// both in-memory lists and query providers.
			return source.AsQueryable().OrderBy( sortDescriptors );
		}

		/// <summary>
		/// Sorts the elements of the specified queryable in ascending or descending order according to a key.
		/// </summary>
		/// <typeparam name="T">
		/// The type of the elements of <paramref name="source"/>.
		/// </typeparam>
		/// <param name="source">
		/// A sequence of values to sort.
		/// </param>
		/// <param name="sortDescriptors">
		/// The sort descriptors based on which the sort operations will be performed.
		/// </param>
		/// <returns>
		/// A new <see cref="IQueryable"/> based on the sort operations defined by the <paramref name="sortDescriptors"/>.
		/// </returns>
		public static IQueryable<T> OrderBy<T> ( this IQueryable<T> source, SortDescriptorCollection sortDescriptors )
		{
			// The first descriptor starts the ordering and each later one refines it with ThenBy.
			// Calling OrderBy again would throw away the earlier keys and leave only the last one
			// in effect.
			bool orderedQueryable = false;

			// A null or empty collection leaves the source unsorted and returns it unchanged.
			if ( sortDescriptors != null && sortDescriptors.Count > 0 )
			{
				foreach ( SortDescriptor sortDescriptor in sortDescriptors )
				{
					if ( !orderedQueryable )
					{
						source = source.OrderBy( sortDescriptor );
					}
					else
					{
						// This cast is valid because the first pass always replaced source with
						// the IOrderedQueryable returned by OrderBy.
						source = ( (IOrderedQueryable<T>)source ).ThenBy( sortDescriptor );
					}
					orderedQueryable = true;
				}
			}

			return source;
		}

		/// <summary>
		/// Sorts the elements of the specified queryable in ascending or descending order according to a key.
		/// </summary>
		/// <typeparam name="T">
		/// The type of the elements of <paramref name="source"/>.
		/// </typeparam>
		/// <param name="source">
		/// A sequence of values to sort.
		/// </param>
		/// <param name="sortDescriptor">
		/// The sort descriptor based on which the sort operation will be performed.
		/// </param>
		/// <returns>
		/// A new <see cref="IQueryable"/> based on the sort operation defined by the <paramref name="sortDescriptor"/>.
		/// </returns>
		public static IOrderedQueryable<T> OrderBy<T> ( this IQueryable<T> source, SortDescriptor sortDescriptor )
		{
			// Builds a typed lambda from a dotted property path and calls the matching Queryable
			// operator through reflection, because the key type is only known at runtime and the
			// generic OrderBy cannot be called directly.
			string[] nameArray;
			ParameterExpression param;
			MemberExpression memberExp;
			LambdaExpression lambdaExp;

			param = Expression.Parameter( typeof( T ), "posting" );
			memberExp = null;

			// A path such as "Category.CategoryName" becomes the chain
			// posting.Category.CategoryName. A null or empty PropertyName fails here or in
			// Expression.Property; an unknown segment throws ArgumentException.
			nameArray = sortDescriptor.PropertyName.Split( '.' );

			for ( int i = 0; i < nameArray.Length; i++ )
			{
				if ( i == 0 )
				{
					memberExp = Expression.Property( param, nameArray[0] );
					continue;
				}

				memberExp = Expression.Property( memberExp, nameArray[i] );
			}

			lambdaExp = Expression.Lambda( memberExp, param );

			// Any direction other than Ascending sorts descending.
			if ( sortDescriptor.Direction == ListSortDirection.Ascending )
			{
				// Queryable has two OrderBy overloads, and only the one without an IComparer takes
				// two parameters, so Single picks it. MakeGenericMethod needs the key type from
				// the last path segment, e.g. string for CategoryName.
				return (IOrderedQueryable<T>)typeof( Queryable ).GetMethods( )
							.Where( method => method.Name == "OrderBy" )
							.Single( method => method.GetParameters( ).Length == 2 )
							.MakeGenericMethod( typeof( T ), memberExp.Type )
							.Invoke( null, new object[] { source, lambdaExp } );
			}

			return (IOrderedQueryable<T>)typeof( Queryable ).GetMethods( )
						.Where( method => method.Name == "OrderByDescending" )
						.Single( method => method.GetParameters( ).Length == 2 )
						.MakeGenericMethod( typeof( T ), memberExp.Type )
						.Invoke( null, new object[] { source, lambdaExp } );
		}

		/// <summary>
		/// Performs a subsequent ordering of the elements in a query.
		/// </summary>
		/// <typeparam name="T">The type of the elements of <paramref name="source"/>.</typeparam>
		/// <param name="source">A sequence of values to sort.</param>
		/// <param name="sortDescriptor">The sort descriptor with which to order the elements in the query.</param>
		/// <returns>A new <see cref="IQueryable"/> that is ordered.</returns>
		public static IQueryable<T> ThenBy<T> ( this IOrderedQueryable<T> source, SortDescriptor sortDescriptor )
		{
			ParameterExpression param;
			Expression member;
			LambdaExpression exp;

			// Like OrderBy, the property name is split on '.', so a nested path used as a
			// secondary sort key follows the path.
			param = Expression.Parameter( typeof( T ), "posting" );
			member = sortDescriptor.PropertyName.Split( '.' ).Aggregate( (Expression)param, ( current, name ) => Expression.Property( current, name ) );

			exp = Expression.Lambda( member, param );

			if ( sortDescriptor.Direction == ListSortDirection.Ascending )
			{
				return (IQueryable<T>)typeof( Queryable ).GetMethods( )
							.Where( method => method.Name == "ThenBy" )
							.Single( method => method.GetParameters( ).Length == 2 )
							.MakeGenericMethod( typeof( T ), member.Type )
							.Invoke( null, new object[] { source, exp } );
			}
			return (IQueryable<T>)typeof( Queryable ).GetMethods( )
						.Where( method => method.Name == "ThenByDescending" )
						.Single( method => method.GetParameters( ).Length == 2 )
						.MakeGenericMethod( typeof( T ), member.Type )
						.Invoke( null, new object[] { source, exp } );
		}

		/// <summary>
		/// Filters a sequence of values based on a composite filter descriptor.
		/// </summary>
		/// <typeparam name="T">
		/// The type of the elements of <paramref name="source"/>.
		/// </typeparam>
		/// <param name="source">
		/// A sequence of values to filter.
		/// </param>
		/// <param name="filterDescriptors">
		/// The composite filter descriptors with which to filter the sequence.
		/// </param>
		/// <returns>
		/// A new <see cref="IEnumerable"/> that contains elements from the input sequence that meet the filter conditions.
		/// </returns>
		public static IEnumerable<T> Where<T> ( this IEnumerable<T> source, CompositeFilterDescriptorCollection filterDescriptors )
		{
			// The non-generic Where returns an untyped IQueryable, and OfType<T> restores the
			// element type for callers.
			return ( (IQueryable)source.AsQueryable( ) ).Where( filterDescriptors ).OfType<T>( );
		}

		/// <summary>
		/// Filters a sequence of values based on a composite filter descriptor.
		/// </summary>
		/// <param name="source">
		/// A sequence of values to filter.
		/// </param>
		/// <param name="filterDescriptors">
		/// The composite filter descriptor with which to filter the sequence.
		/// </param>
		/// <returns>
		/// A new <see cref="IEnumerable"/> that contains elements from the input sequence that meet the filter conditions.
		/// </returns>
		public static IQueryable Where ( this IQueryable source, IEnumerable<IFilterDescriptor> filterDescriptors )
		{
			// The plain descriptors are copied into a new composite collection so they go through
			// the single composite filtering path.
			var compositeFilterDescriptor = new CompositeFilterDescriptorCollection( );
			compositeFilterDescriptor.AddRange( filterDescriptors );

			return source.Where( compositeFilterDescriptor );
		}

		/// <summary>
		/// Filters a sequence of values based on a composite filter descriptor.
		/// </summary>
		/// <param name="source">
		/// A sequence of values to filter.
		/// </param>
		/// <param name="filterDescriptors">
		/// The composite filter descriptor with which to filter the sequence.
		/// </param>
		/// <returns>
		/// A new <see cref="IEnumerable"/> that contains elements from the input sequence that meet the filter conditions.
		/// </returns>
		public static IQueryable Where ( this IQueryable source, CompositeFilterDescriptorCollection filterDescriptors )
		{
			// With no descriptors, no predicate is built and the source is returned as is.
			if ( filterDescriptors.Any( ) )
			{
				var itemParameter = Expression.Parameter( source.ElementType, "item" );

				var stringFilterExpressionBuilder = new ExpressionBuilder( itemParameter, filterDescriptors );
				// Lifting member access to null is turned on only for in-memory providers. There,
				// a null in a nested path would throw a NullReferenceException, while other
				// providers translate the expression themselves.
				stringFilterExpressionBuilder.Options.LiftMemberAccessToNull = source.Provider.IsLinqToObjectsProvider( );

				var filter = stringFilterExpressionBuilder.CreateFilterExpression( );
				return source.Where( filter );
			}

			return source;
		}

		/// <summary>
		/// Filters a sequence of values based on a filter descriptor.
		/// </summary>
		/// <param name="source">
		/// A sequence of values to filter.
		/// </param>
		/// <param name="filterDescriptors">
		/// The filter descriptor with which to filter the sequence.
		/// </param>
		/// <returns>
		/// A new <see cref="IEnumerable"/> that contains elements from the input sequence that meet the filter conditions.
		/// </returns>
		public static IQueryable Where ( this IQueryable source, FilterDescriptorCollection filterDescriptors )
		{
			// The cast selects the IEnumerable<IFilterDescriptor> overload. Without it, this call
			// would resolve back to this same method and recurse.
			return source.Where( (IEnumerable<IFilterDescriptor>)filterDescriptors );
		}

		/// <summary>
		/// Builds a Queryable.Where call for a runtime element type. The predicate must be a lambda
		/// taking that element type and returning bool, and it is quoted so the provider receives
		/// it as an expression tree.
		/// </summary>
		public static IQueryable Where ( this IQueryable source, Expression predicate )
		{
			return source.Provider.CreateQuery( Expression.Call( typeof( Queryable ), "Where",
														new Type[] { source.ElementType },
														source.Expression,
														Expression.Quote( predicate ) ) );
		}
	}
}
