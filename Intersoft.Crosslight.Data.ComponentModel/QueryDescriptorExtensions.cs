using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

using Intersoft.Crosslight.Data;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// Defines extension members used for query/filter descriptors.
    /// </summary>
    public static class QueryDescriptorExtensions
    {
        /// <summary>
        /// Returns an lambda expression tree from a filter descriptor collection.
        /// </summary>
        /// <typeparam name="T">Type of the expression input or the lambda expression tree.</typeparam>
        /// <typeparam name="TResult">Type of the result of the lambda expression.</typeparam>
        /// <param name="filterDescriptors">Source FilterDescriptorCollection.</param>
        /// <param name="entityType">The type of the entity.</param>
        /// <returns>An expression that represents the lambda expression.</returns>
        public static Expression<Func<T, TResult>> AsExpression<T, TResult>(this CompositeFilterDescriptorCollection filterDescriptors, Type entityType)
        {
            // Returns null when the built expression is not a lambda; callers must check for null
            // before passing the result to Where.
            var body = filterDescriptors.AsExpression(entityType) as LambdaExpression;
            if (body != null)
                return Expression.Lambda<Func<T, TResult>>(body.Body, body.Parameters);

            return null;
        }

        /// <summary>
        /// Returns an lambda expression tree from a filter descriptor collection.
        /// </summary>
        /// <typeparam name="T">Type of the expression input or the lambda expression tree.</typeparam>
        /// <typeparam name="TResult">Type of the result of the lambda expression.</typeparam>
        /// <param name="filterDescriptors">Source FilterDescriptorCollection.</param>
        /// <param name="entityType">The type of the entity.</param>
        /// <returns>An expression that represents the lambda expression.</returns>
        public static Expression<Func<T, TResult>> AsExpression<T, TResult>(this FilterDescriptorCollection filterDescriptors, Type entityType)
        {
            // Returns null when the built expression is not a lambda; callers must check for null
            // before passing the result to Where.
            var body = filterDescriptors.AsExpression(entityType) as LambdaExpression;
            if (body != null)
                return Expression.Lambda<Func<T, TResult>>(body.Body, body.Parameters);

            return null;
        }

        /// <summary>
        /// Returns an expression tree from a filter descriptor collection.
        /// </summary>
        /// <param name="filterDescriptors">Source CompositeFilterDescriptorCollection.</param>
        /// <param name="entityType">The type of the entity.</param>
        /// <returns>An expression that represents the filter descriptor collection.</returns>
        public static Expression AsExpression(this CompositeFilterDescriptorCollection filterDescriptors, Type entityType)
        {
            // FilterParameterCache is shared state and is cleared before every build, so building
            // two filter expressions at the same time on different threads can interfere with each
            // other.
            FilterParameterCache.Clear();
            ParameterExpression parameter = Expression.Parameter(entityType, "item");
            FilterExpressionBuilder builder = new FilterExpressionBuilder(parameter, filterDescriptors);
            // Member access is not lifted to null, so a null intermediate in a nested property
            // path will throw when the filter is evaluated in memory instead of yielding false.
            builder.Options.LiftMemberAccessToNull = false;

            return builder.CreateFilterExpression();
        }

        /// <summary>
        /// Returns an expression tree from a filter descriptor collection.
        /// </summary>
        /// <param name="filterDescriptors">Source FilterDescriptorCollection.</param>
        /// <param name="entityType">The type of the entity.</param>
        /// <returns>An expression that represents the filter descriptor collection.</returns>
        public static Expression AsExpression(this FilterDescriptorCollection filterDescriptors, Type entityType)
        {
            return GetWhereExpression(entityType, filterDescriptors);
        }

        /// <summary>
        /// Returns an lambda expression tree from a sort descriptor.
        /// </summary>
        /// <typeparam name="T">Type of the expression input or the lambda expression tree.</typeparam>
        /// <typeparam name="TResult">Type of the result of the lambda expression.</typeparam>
        /// <param name="sortDescriptor">Source SortDescriptor.</param>
        /// <param name="entityType">The type of the entity.</param>
        /// <returns>An expression that represents the lambda expression.</returns>
        public static Expression<Func<T, TResult>> AsExpression<T, TResult>(this SortDescriptor sortDescriptor, Type entityType)
        {
            ParameterExpression parameter = Expression.Parameter(entityType, "param");
            // The lambda is built over entityType, but the body is then rebound as Func<T,
            // TResult>, so T must be assignable from entityType and the sort expression must
            // produce exactly TResult or Expression.Lambda will throw.
            LambdaExpression lambda = Expression.Lambda(sortDescriptor.CreateSortExpression(parameter), parameter);

            return Expression.Lambda<Func<T, TResult>>(lambda.Body, lambda.Parameters);
        }

        /// <summary>
        /// Returns an lambda expression node representing the query.
        /// </summary>
        /// <param name="entityType">The type of the entity.</param>
        /// <param name="filterDescriptors">Source FilterDescriptor collection.</param>
        /// <returns>A lambda expression node representing the query.</returns>
        private static Expression GetWhereExpression(Type entityType, IEnumerable<IFilterDescriptor> filterDescriptors)
        {
            // A flat filter collection is wrapped in a composite collection so that both kinds
            // share one expression builder path, including the parameter cache reset.
            var collection = new CompositeFilterDescriptorCollection();
            collection.AddRange(filterDescriptors);

            return collection.AsExpression(entityType);
        }

        /// <summary>
        /// Applies a LINQ query for filtering, sorting and paging according to the specified query descriptor.
        /// </summary>
        /// <typeparam name="TEntity">Type of the entity.</typeparam>
        /// <param name="query">Source Queryable</param>
        /// <param name="queryDescriptor">LINQ query descriptor used to define query logic.</param>
        /// <returns>Queryable result after query descriptor is applied.</returns>
        public static IQueryable<TEntity> Parse<TEntity>(this IQueryable<TEntity> query, QueryDescriptor queryDescriptor)
        {
            // The filter expression is built against query.ElementType, which may be more derived
            // than TEntity, so Where returns a sequence that is cast back to TEntity to keep the
            // declared element type.
            query = query.Where(queryDescriptor.FilterDescriptors.AsExpression(query.ElementType)).Cast<TEntity>();

            int page = queryDescriptor.PageDescriptor.PageIndex;
            int pageSize = queryDescriptor.PageDescriptor.PageSize;

            // Sorting must come before Skip and Take, otherwise the page would be cut from an
            // unordered sequence and pages could overlap or miss items.
            query = query.Sort(queryDescriptor.SortDescriptors);

            // A page size of zero or less means no paging; the page index is ignored in that case.
            // With PageIndex 2 and PageSize 20, the query skips 40 items and takes 20.
            if (pageSize > 0)
                query = query.Skip(page * pageSize).Take(pageSize);

            return query;
        }

        /// <summary>
        /// Applies a LINQ query for sorting according to the specified sort descriptors.
        /// </summary>
        /// <typeparam name="TEntity">Type of the entity.</typeparam>
        /// <param name="query">Source Queryable</param>
        /// <param name="sortDescriptors">Source SortDescriptorCollection.</param>
        /// <returns>Queryable result after sort descriptors are applied.</returns>
        public static IQueryable<TEntity> Sort<TEntity>(this IQueryable<TEntity> query, SortDescriptorCollection sortDescriptors)
        {
            if (sortDescriptors != null)
            {
                bool isFirst = true;

                Type type = query.ElementType;

                foreach (var sortDescriptor in sortDescriptors)
                {
                    // Property names may be dotted paths; a name that does not resolve is skipped
                    // silently and does not consume the first position, so the next resolved
                    // descriptor becomes the primary OrderBy.
                    PropertyInfo propinfo = type.GetNestedProperty(sortDescriptor.PropertyName);

                    if (propinfo != null)
                    {
                        // The key type must be matched exactly because the generic sort builds
                        // Expression<Func<TEntity, TResult>>; an unmatched type falls back to
                        // object, which boxes value types in the key selector.
                        if (propinfo.PropertyType == typeof(bool))
                            query = query.Sort<TEntity, bool>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(bool?))
                            query = query.Sort<TEntity, bool?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Byte))
                            query = query.Sort<TEntity, Byte>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Byte?))
                            query = query.Sort<TEntity, Byte?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(SByte))
                            query = query.Sort<TEntity, SByte>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(SByte?))
                            query = query.Sort<TEntity, SByte?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Char))
                            query = query.Sort<TEntity, Char>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Char?))
                            query = query.Sort<TEntity, Char?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(DateTime))
                            query = query.Sort<TEntity, DateTime>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(DateTime?))
                            query = query.Sort<TEntity, DateTime?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(TimeSpan))
                            query = query.Sort<TEntity, TimeSpan>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(TimeSpan?))
                            query = query.Sort<TEntity, TimeSpan?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Guid))
                            query = query.Sort<TEntity, Guid>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Guid?))
                            query = query.Sort<TEntity, Guid?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Decimal))
                            query = query.Sort<TEntity, Decimal>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Decimal?))
                            query = query.Sort<TEntity, Decimal?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Double))
                            query = query.Sort<TEntity, Double>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Double?))
                            query = query.Sort<TEntity, Double?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Single))
                            query = query.Sort<TEntity, Single>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Single?))
                            query = query.Sort<TEntity, Single?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Int16))
                            query = query.Sort<TEntity, Int16>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Int16?))
                            query = query.Sort<TEntity, Int16?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Int32))
                            query = query.Sort<TEntity, Int32>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Int32?))
                            query = query.Sort<TEntity, Int32?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Int64))
                            query = query.Sort<TEntity, Int64>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Int64?))
                            query = query.Sort<TEntity, Int64?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(UInt16))
                            query = query.Sort<TEntity, UInt16>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(UInt16?))
                            query = query.Sort<TEntity, UInt16?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(UInt32))
                            query = query.Sort<TEntity, UInt32>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(UInt32?))
                            query = query.Sort<TEntity, UInt32?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(UInt64))
                            query = query.Sort<TEntity, UInt64>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(UInt64?))
                            query = query.Sort<TEntity, UInt64?>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(IntPtr))
                            query = query.Sort<TEntity, IntPtr>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(UIntPtr))
                            query = query.Sort<TEntity, UIntPtr>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(String))
                            query = query.Sort<TEntity, String>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Type))
                            query = query.Sort<TEntity, Type>(sortDescriptor, isFirst);
                        else if (propinfo.PropertyType == typeof(Enum))
                            query = query.Sort<TEntity, Enum>(sortDescriptor, isFirst);
                        else
                            query = query.Sort<TEntity, object>(sortDescriptor, isFirst);

                        // Only set after a descriptor actually resolved, so the first resolved
                        // descriptor always uses OrderBy and every later one uses ThenBy.
                        isFirst = false;
                    }
                }
            }

            return query;
        }

        /// <summary>
        /// Applies a LINQ query for sorting according to the specified sort descriptors.
        /// </summary>
        /// <typeparam name="TEntity">Type of the entity.</typeparam>
        /// <typeparam name="TResult">Type of the result.</typeparam>
        /// <param name="query">Source Queryable</param>
        /// <param name="sortDescriptor">Sort descriptor</param>
        /// <param name="isFirst">Indicates whether or not it is the first query target</param>
        /// <returns>Queryable result after sort descriptors are applied.</returns>
        private static IQueryable<TEntity> Sort<TEntity, TResult>(this IQueryable<TEntity> query, SortDescriptor sortDescriptor, bool isFirst)
        {
            if (sortDescriptor != null)
            {
                var queryExpression = sortDescriptor.AsExpression<TEntity, TResult>(query.ElementType);

                if (queryExpression != null)
                {
                    // The first key replaces any existing ordering through OrderBy; later keys
                    // must use ThenBy, or each new OrderBy would discard the previous keys.
                    if (isFirst)
                    {
                        if (sortDescriptor.Direction == ListSortDirection.Ascending)
                            query = query.OrderBy<TEntity, TResult>(queryExpression);
                        else
                            query = query.OrderByDescending<TEntity, TResult>(queryExpression);
                    }
                    else
                    {
                        // ThenBy needs an ordered query; if the source is not IOrderedQueryable,
                        // this descriptor is skipped without error.
                        var orderedQuery = query as IOrderedQueryable<TEntity>;

                        if (orderedQuery != null)
                        {
                            if (sortDescriptor.Direction == ListSortDirection.Ascending)
                                query = orderedQuery.ThenBy<TEntity, TResult>(queryExpression);
                            else
                                query = orderedQuery.ThenByDescending<TEntity, TResult>(queryExpression);
                        }
                    }
                }
            }

            return query;
        }

        /// <summary>
        /// Returns a string that can be used in an OData filter query that defines the 
        /// "any" operator. 
        /// </summary>
        /// <typeparam name="T">Type of the item containing the navigation property</typeparam>
        /// <param name="source">Source composite filter collection.</param>
        /// <param name="parameterIndex">An index used to define unique parameters in filter descriptors.</param>
        /// <returns>A string representating the any operator for an OData filter query.</returns>
        public static string ToAnyQueryString<T>(this CompositeFilterDescriptorCollection source, int parameterIndex)
        {
            var result = new StringBuilder();

            // Parentheses are only added for more than one item, so a single child is emitted as
            // is, and an empty collection yields an empty string.
            if (source.Count > 1)
                result.Append("(");

            bool first = true;

            foreach (var item in source)
            {
                if (first)
                    first = false;
                else
                {
                    if (source.LogicalOperator == FilterCompositionLogicalOperator.And)
                        result.Append(" and ");
                    else
                        result.Append(" or ");
                }

                // Each item is tested against every descriptor kind independently; an item
                // matching more than one type would be appended more than once.
                var compositeCollection = item as CompositeFilterDescriptorCollection;

                if (compositeCollection != null)
                    result.Append(compositeCollection.ToAnyQueryString<T>(parameterIndex));

                var composite = item as CompositeFilterDescriptor;

                if (composite != null)
                    result.Append(composite.ToAnyQueryString<T>(parameterIndex));

                var filter = item as FilterDescriptor;

                if (filter != null)
                    result.Append(filter.ToAnyQueryString<T>(parameterIndex));

                var anyFilter = item as AnyFilterDescriptor;

                if (anyFilter != null)
                    result.Append(anyFilter.ToAnyQueryString<T>(parameterIndex));
            }

            if (source.Count > 1)
                result.Append(")");

            return result.ToString();
        }

        /// <summary>
        /// Returns a string that can be used in an OData filter query that defines the 
        /// "any" operator. 
        /// </summary>
        /// <typeparam name="T">Type of the item containing the navigation property</typeparam>
        /// <param name="source">Source any filter descriptor.</param>
        /// <param name="parameterIndex">An index used to define unique parameters in filter descriptors.</param>
        /// <returns>A string representating the any operator for an OData filter query.</returns>
        public static string ToAnyQueryString<T>(this CompositeFilterDescriptor source, int parameterIndex)
        {
            var result = new StringBuilder();

            bool first = true;

            // An empty composite yields an empty string rather than "()", so the caller's
            // separator logic may still add a dangling " and " or " or ".
            if (source.FilterDescriptors.Count > 0)
            {
                result.Append("(");

                foreach (var item in source.FilterDescriptors)
                {
                    if (first)
                        first = false;
                    else
                    {
                        if (source.LogicalOperator == FilterCompositionLogicalOperator.And)
                            result.Append(" and ");
                        else
                            result.Append(" or ");
                    }

                    var compositeCollection = item as CompositeFilterDescriptorCollection;

                    if (compositeCollection != null)
                        result.Append(compositeCollection.ToAnyQueryString<T>(parameterIndex));

                    var composite = item as CompositeFilterDescriptor;

                    if (composite != null)
                        result.Append(composite.ToAnyQueryString<T>(parameterIndex));

                    var filter = item as FilterDescriptor;

                    if (filter != null)
                        result.Append(filter.ToAnyQueryString<T>(parameterIndex));

                    var anyFilter = item as AnyFilterDescriptor;

                    if (anyFilter != null)
                        result.Append(anyFilter.ToAnyQueryString<T>(parameterIndex));
                }

                result.Append(")");
            }

            return result.ToString();
        }

        /// <summary>
        /// Returns a string that can be used in an OData filter query.
        /// </summary>
        /// <typeparam name="T">Type of the item containing the navigation property.</typeparam>
        /// <param name="source">Source filter descriptor.</param>
        /// <param name="parameterIndex">An index used to define unique parameters in filter descriptors.</param>
        /// <returns>A string representation for an OData filter query.</returns>
        public static string ToAnyQueryString<T>(this FilterDescriptor source, int parameterIndex)
        {
            // Resolves the property type lazily from T and writes it back into the descriptor, so
            // this call changes the descriptor that was passed in.
            if (source.PropertyType == null)
                source.PropertyType = typeof(T).GetNestedPropertyType(source.PropertyName);

            // The filter.PropertyPath contains property path relative to the query source. Must replace 
            // '.' with '/';
            string propertyName = source.PropertyName.Replace(".", "/");

            // The range variable name must match the one declared by the enclosing any clause;
            // with parameterIndex 1 the clause reads "o1/Name eq 'x'".
            string parameterName = "o" + parameterIndex;
            StringBuilder result = new StringBuilder();

            switch (source.Operator)
            {
                case FilterOperator.Contains:
                case FilterOperator.DoesNotContain:
                case FilterOperator.IsContainedIn:
                case FilterOperator.IsNullOrEmpty:
                    throw new NotSupportedException("FilterOperator Contains, DoesNotContain, IsContainedIn, IsNullOrEmpty are currently not supported.");
            }

            // For more information regarding the formatting, please see 
            // http://msdn.microsoft.com/en-us/library/system.uri.escapedatastring.aspx. 
            // Unfortunately, Uri.EscapeDataString escapes spaces using '%20' rather than using '+', which the server interprets as a plus sign in a query literal.
            string filterValue = Uri.EscapeDataString(source.Value.ToString().Replace("'", "''"));

            // OData boolean literals are lower case, so "True" becomes "true".
            if ((source.PropertyType == typeof(bool)) || (source.Value is Boolean))
                filterValue = filterValue.ToLowerInvariant();
            else if (source.Value is DateTime)
            {
                DateTime time = (DateTime)source.Value;

                // DateTime is written in the OData datetime literal form with invariant culture
                // and whole seconds; milliseconds and time zone kind are dropped, so 2014-03-05
                // 08:09:10.500 becomes datetime'2014-03-05T08:09:10'.
                filterValue = "datetime'" + time.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "'";
            }
            else if (source.Value is Guid)
                filterValue = "guid'" + filterValue + "'";

            string query;

            switch (source.Operator)
            {
                case FilterOperator.IsEqualTo:
                    // Only properties typed as string are quoted; other values, such as numbers,
                    // are emitted bare.
                    if (source.PropertyType == typeof(string))
                        query = string.Format("{0}/{1} eq '{2}'", parameterName, propertyName, filterValue);
                    else
                        query = string.Format("{0}/{1} eq {2}", parameterName, propertyName, filterValue);
                    break;
                case FilterOperator.IsNotEqualTo:
                    // Note that when using negation you need to use eq {expression} instead of ne {expression}
                    if (source.PropertyType == typeof(string))
                        query = string.Format("not ({0}/{1} eq '{2}')", parameterName, propertyName, filterValue);
                    else
                        query = string.Format("not ({0}/{1} eq {2})", parameterName, propertyName, filterValue);
                    break;
                case FilterOperator.IsLessThan:
                    query = string.Format(source.PropertyType == typeof(string) ? "{0}/{1} lt '{2}'" : "{0}/{1} lt {2}", parameterName, propertyName, filterValue);
                    break;
                case FilterOperator.IsLessThanOrEqualTo:
                    query = string.Format(source.PropertyType == typeof(string) ? "{0}/{1} le '{2}'" : "{0}/{1} le {2}", parameterName, propertyName, filterValue);
                    break;
                case FilterOperator.IsGreaterThan:
                    query = string.Format(source.PropertyType == typeof(string) ? "{0}/{1} gt '{2}'" : "{0}/{1} gt {2}", parameterName, propertyName, filterValue);
                    break;
                case FilterOperator.IsGreaterThanOrEqualTo:
                    query = string.Format(source.PropertyType == typeof(string) ? "{0}/{1} ge '{2}'" : "{0}/{1} ge {2}", parameterName, propertyName, filterValue);
                    break;
                case FilterOperator.StartsWith:
                    query = string.Format("startswith({0}/{1}, '{2}') eq true", parameterName, propertyName, filterValue);
                    break;
                case FilterOperator.EndsWith:
                    query = string.Format("endswith({0}/{1}, '{2}') eq true", parameterName, propertyName, filterValue);
                    break;
                // Operators not handled above produce an empty string instead of throwing.
                default:
                    return result.ToString();
            }

            result.Append(query);

            return result.ToString();
        }

        /// <summary>
        /// Returns a string that can be used in an OData filter query that defines the 
        /// "any" operator. 
        /// </summary>
        /// <typeparam name="T">Type of the item containing the navigation property</typeparam>
        /// <param name="source">Source any filter descriptor.</param>
        /// <param name="parameterIndex">An index used to define unique parameters in filter descriptors.</param>
        /// <returns>A string representating the any operator for an OData filter query.</returns>
        public static string ToAnyQueryString<T>(this AnyFilterDescriptor source, int parameterIndex)
        {
            string parameterName;
            bool first = true;
            StringBuilder result;

            parameterName = "o" + parameterIndex;
            result = new StringBuilder();

            // A navigation property without child filters renders as an empty string, not as a
            // bare any().
            if (source.FilterDescriptors.Count > 0)
            {
                // The nested any clause reads from the current range variable and declares the
                // next one, so with parameterIndex 1 it emits "o1/Orders/any(o2:" and its children
                // are rendered with index 2.
                result.Append(parameterName + "/" + source.NavigationProperty + "/any(" + 
                    "o" + (parameterIndex + 1) + ":");

                foreach (var item in source.FilterDescriptors)
                {
                    if (first)
                        first = false;
                    else
                    {
                        if (source.LogicalOperator == FilterCompositionLogicalOperator.And)
                            result.Append(" and ");
                        else
                            result.Append(" or ");
                    }

                    var compositeCollection = item as CompositeFilterDescriptorCollection;

                    if (compositeCollection != null)
                        result.Append(compositeCollection.ToAnyQueryString<T>(parameterIndex + 1));

                    var composite = item as CompositeFilterDescriptor;

                    if (composite != null)
                        result.Append(composite.ToAnyQueryString<T>(parameterIndex + 1));

                    var filter = item as FilterDescriptor;

                    if (filter != null)
                        result.Append(filter.ToAnyQueryString<T>(parameterIndex + 1));

                    var anyFilter = item as AnyFilterDescriptor;

                    if (anyFilter != null)
                        result.Append(anyFilter.ToAnyQueryString<T>(parameterIndex + 1));
                }

                result.Append(")");
            }

            return result.ToString();
        }

        /// <summary>
        /// Gets a string that can be used in an OData filter query for a composite collection.
        /// </summary>
        /// <typeparam name="T">Type of the composite filter collection.</typeparam>
        /// <param name="source">Source composite filter collection.</param>
        /// <returns>A string representation of the composite filter collection.</returns>
        public static string ToQueryString<T>(this CompositeFilterDescriptorCollection source)
        {
            var result = new StringBuilder();

            if (source.Count > 1)
                result.Append("(");

            bool first = true;

            foreach (var item in source)
            {
                if (first)
                    first = false;
                else
                {
                    if (source.LogicalOperator == FilterCompositionLogicalOperator.And)
                        result.Append(" and ");
                    else
                        result.Append(" or ");
                }

                var compositeCollection = item as CompositeFilterDescriptorCollection;

                if (compositeCollection != null)
                    result.Append(compositeCollection.ToQueryString<T>());

                var composite = item as CompositeFilterDescriptor;

                if (composite != null)
                    result.Append(composite.ToQueryString<T>());

                var filter = item as FilterDescriptor;

                if (filter != null)
                    result.Append(filter.ToQueryString<T>());

                var anyFilter = item as AnyFilterDescriptor;

                if (anyFilter != null)
                    result.Append(anyFilter.ToQueryString<T>());
            }

            if (source.Count > 1)
                result.Append(")");

            return result.ToString();
        }

        /// <summary>
        /// Gets a string that can be used in an OData filter query for a composite filter.
        /// </summary>
        /// <typeparam name="T">Type of the composite filter.</typeparam>
        /// <param name="source">Source composite filter.</param>
        /// <returns>A string representation of the composite filter.</returns>
        public static string ToQueryString<T>(this CompositeFilterDescriptor source)
        {
            var result = new StringBuilder();

            bool first = true;

            if (source.FilterDescriptors.Count > 0)
            {
                result.Append("(");

                foreach (var item in source.FilterDescriptors)
                {
                    if (first)
                        first = false;
                    else
                    {
                        if (source.LogicalOperator == FilterCompositionLogicalOperator.And)
                            result.Append(" and ");
                        else
                            result.Append(" or ");
                    }

                    var compositeCollection = item as CompositeFilterDescriptorCollection;

                    if (compositeCollection != null)
                        result.Append(compositeCollection.ToQueryString<T>());

                    var composite = item as CompositeFilterDescriptor;

                    if (composite != null)
                        result.Append(composite.ToQueryString<T>());

                    var filter = item as FilterDescriptor;

                    if (filter != null)
                        result.Append(filter.ToQueryString<T>());

                    var anyFilter = item as AnyFilterDescriptor;

                    if (anyFilter != null)
                        result.Append(anyFilter.ToQueryString<T>());
                }

                result.Append(")");
            }

            return result.ToString();
        }

        /// <summary>
        /// Returns a string that can be used in an OData filter query.
        /// </summary>
        /// <typeparam name="T">Type of filter descriptor item.</typeparam>
        /// <param name="source">Source FilterDescriptor.</param>
        /// <returns>A string representation for an OData filter query.</returns>
        public static string ToQueryString<T>(this FilterDescriptor source)
        {
            if (source.PropertyType == null)
                source.PropertyType = typeof(T).GetNestedPropertyType(source.PropertyName);

            // Dotted property paths are turned into OData navigation paths, so "Customer.Name"
            // becomes "Customer/Name".
            string propertyName = source.PropertyName.Replace(".", "/");

            StringBuilder result = new StringBuilder();

            switch (source.Operator)
            {
                case FilterOperator.Contains:
                case FilterOperator.DoesNotContain:
                case FilterOperator.IsContainedIn:
                case FilterOperator.IsNullOrEmpty:
                    throw new NotSupportedException("FilterOperator Contains, DoesNotContain, IsContainedIn, IsNullOrEmpty are currently not supported.");
            }

            // For more information regarding the formatting, please see 
            // http://msdn.microsoft.com/en-us/library/system.uri.escapedatastring.aspx. 
            // Unfortunately, Uri.EscapeDataString escapes spaces using '%20' rather than using '+', which the server interprets as a plus sign in a query literal.
            string filterValue = Uri.EscapeDataString(source.Value.ToString().Replace("'", "''"));

            if ((source.PropertyType == typeof(bool)) || (source.Value is Boolean))
                filterValue = filterValue.ToLowerInvariant();
            else if (source.Value is DateTime)
            {
                DateTime time = (DateTime)source.Value;

                filterValue = "datetime'" + time.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "'";
            }
            else if (source.Value is Guid)
                filterValue = "guid'" + filterValue + "'";

            string query;

            // Note that when using negation you need to use eq {expression} instead of ne {expression}.
            switch (source.Operator)
            {
                case FilterOperator.IsEqualTo:
                    if (source.PropertyType == typeof(string))
                        query = string.Format("{0} eq '{1}'", propertyName, filterValue);
                    else
                        query = string.Format("{0} eq {1}", propertyName, filterValue);
                    break;
                case FilterOperator.IsNotEqualTo:
                    if (source.PropertyType == typeof(string))
                        query = string.Format("not ({0} eq '{1}')", propertyName, filterValue);
                    else
                        query = string.Format("not ({0} eq {1})", propertyName, filterValue);
                    break;
                case FilterOperator.IsLessThan:
                    query = string.Format(source.PropertyType == typeof(string) ? "{0} lt '{1}'" : "{0} lt {1}", propertyName, filterValue);
                    break;
                case FilterOperator.IsLessThanOrEqualTo:
                    query = string.Format(source.PropertyType == typeof(string) ? "{0} le '{1}'" : "{0} le {1}", propertyName, filterValue);
                    break;
                case FilterOperator.IsGreaterThan:
                    query = string.Format(source.PropertyType == typeof(string) ? "{0} gt '{1}'" : "{0} gt {1}", propertyName, filterValue);
                    break;
                case FilterOperator.IsGreaterThanOrEqualTo:
                    query = string.Format(source.PropertyType == typeof(string) ? "{0} ge '{1}'" : "{0} ge {1}", propertyName, filterValue);
                    break;
                case FilterOperator.StartsWith:
                    query = string.Format("startswith({0}, '{1}') eq true", propertyName, filterValue);
                    break;
                case FilterOperator.EndsWith:
                    query = string.Format("endswith({0}, '{1}') eq true", propertyName, filterValue);
                    break;
                default:
                    return result.ToString();
            }

            result.Append(query);

            return result.ToString();
        }

        /// <summary>
        /// Returns the OData query string for an any filter descriptor.
        /// </summary>
        /// <typeparam name="T">Type of the item containing the any filter.</typeparam>
        /// <param name="source">Source any filter descriptor.</param>
        /// <returns>An OData query string representation for an any filter descriptor.</returns>
        public static string ToQueryString<T>(this AnyFilterDescriptor source)
        {
            string parameterName;
            bool first = true;
            StringBuilder result;

            // A top-level any clause always starts with range variable o1; deeper any clauses get
            // o2, o3 and so on from the recursive calls.
            int parameterIndex = 1;

            parameterName = "o" + parameterIndex;
            result = new StringBuilder();

            if (source.FilterDescriptors.Count > 0)
            {
                // Unlike the nested form, the navigation property here is not prefixed with a
                // range variable because it is relative to the query source.
                result.Append(source.NavigationProperty + "/any(" + parameterName + ":");

                foreach (var item in source.FilterDescriptors)
                {
                    if (first)
                        first = false;
                    else
                    {
                        if (source.LogicalOperator == FilterCompositionLogicalOperator.And)
                            result.Append(" and ");
                        else
                            result.Append(" or ");
                    }

                    var compositeCollection = item as CompositeFilterDescriptorCollection;

                    if (compositeCollection != null)
                        result.Append(compositeCollection.ToAnyQueryString<T>(parameterIndex));

                    var composite = item as CompositeFilterDescriptor;

                    if (composite != null)
                        result.Append(composite.ToAnyQueryString<T>(parameterIndex));

                    var filter = item as FilterDescriptor;

                    if (filter != null)
                        result.Append(filter.ToAnyQueryString<T>(parameterIndex));

                    var anyFilter = item as AnyFilterDescriptor;

                    if (anyFilter != null)
                        result.Append(anyFilter.ToAnyQueryString<T>(parameterIndex));
                }

                result.Append(")");
            }

            return result.ToString();
        }

        /// <summary>
        /// Gets a OData query string representation from the paging information in the source page descriptor.
        /// </summary>
        /// <param name="source">Source page descriptor.</param>
        /// <returns>A OData query string representation from the paging information in the source page descriptor.</returns>
        public static string ToQueryString(this PageDescriptor source)
        {
            StringBuilder result = new StringBuilder();

            // $inlinecount is always requested so the server returns the total count along with
            // the page.
            result.Append("$inlinecount=allpages");

            // $skip is only emitted for pages after the first; with PageIndex 3 and PageSize 25 it
            // emits "$skip=75&$top=25".
            if (source.PageIndex > 0)
            {
                // The builder is never empty here because of the $inlinecount option, so the
                // ampersand is always added.
                if (result.Length > 0)
                    result.Append("&");

                result.Append("$skip=" + (source.PageIndex * source.PageSize));
            }

            if (result.Length > 0)
                result.Append("&");

            result.Append("$top=" + source.PageSize);

            return result.ToString();
        }

        /// <summary>
        /// Gets a OData query string representation from the sorting information in the source sort descriptor.
        /// </summary>
        /// <param name="source">Source sort descriptor.</param>
        /// <returns>A OData query string representation from the sorting information in the source sort descriptor.</returns>
        public static string ToQueryString(this SortDescriptorCollection source)
        {
            var result = new StringBuilder();

            result.Append("$orderby=");

            bool first = true;

            foreach (var sortDescriptor in source)
            {
                string sortName = sortDescriptor.PropertyName;
                // The sortDescriptor.SortPath contains property path relative to the query source. Must replace 
                // '.' with '/';
                sortName = sortName.Replace(".", "/");

                // Descriptors after the first are prefixed with a comma, giving for example
                // "$orderby=Name,Date desc".
                if (!first)
                    sortName = "," + sortName;

                if (sortDescriptor.Direction == ListSortDirection.Ascending)
                    result.Append(sortName);
                else
                    result.Append(sortName + " desc");

                first = false; // The rest must come after prepended with comma.
            }

            return result.ToString();
        }

        /// <summary>
        /// Gets a OData query string representation from the query descriptor information in the source query descriptor.
        /// </summary>
        /// <typeparam name="T">Type of the items in query result.</typeparam>
        /// <param name="queryDescriptor">Source query descriptor.</param>
        /// <returns>A OData query string representation from the query descriptor information in the source query descriptor.</returns>
        public static string ToQueryString<T>(this QueryDescriptor queryDescriptor)
        {
            StringBuilder result = new StringBuilder();

            // Each option is joined with '&' only when something has already been written, so the
            // string never starts with '&'.
            if (queryDescriptor.FilterDescriptors.Count > 0)
            {
                result.Append("$filter=").Append(queryDescriptor.FilterDescriptors.ToQueryString<T>());
            }

            if (queryDescriptor.SortDescriptors.Count > 0)
            {
                if (result.Length > 0)
                    result.Append("&");

                result.Append(queryDescriptor.SortDescriptors.ToQueryString());
            }

            // Paging options, including $inlinecount, are only emitted when PageSize is positive,
            // matching the in-memory Parse rule.
            if (queryDescriptor.PageDescriptor.PageSize > 0)
            {
                if (result.Length > 0)
                    result.Append("&");

                result.Append(queryDescriptor.PageDescriptor.ToQueryString());
            }

            if (queryDescriptor.Includes.Count > 0)
            {
                if (result.Length > 0)
                    result.Append("&");

                result.Append("$expand=");

                bool first = true;

                foreach (var expand in queryDescriptor.Includes)
                {
                    if (first)
                        first = false;
                    else
                        result.Append(",");

                    result.Append(expand.Replace(".", "/"));
                }
            }

            if (queryDescriptor.Selects.Count > 0)
            {
                if (result.Length > 0)
                    result.Append("&");

                result.Append("$select=");

                // The "*," prefix is only added when some select has an alias or aggregate and all
                // members are requested, so plain members remain available next to computed ones.
                if (((queryDescriptor.Selects.FirstOrDefault(o => !string.IsNullOrEmpty(o.Alias) || o.Aggregate != Aggregate.None) != null)) && 
                    ((queryDescriptor.Selects.IncludeAllMembers)))
                {
                    result.Append("*,");
                }

                bool first = true;

                foreach (var item in queryDescriptor.Selects)
                {
                    if (first)
                        first = false;
                    else
                        result.Append(",");

                    // The navigation path uses '/' as OData separator, so "Orders.Total" becomes
                    // "Orders/Total".
                    var selectName = item.NavigationPropertyName.Replace(".", "/");

                    if (item.Aggregate != Aggregate.None)
                    {
                        switch (item.Aggregate)
                        {
                            // Count needs no member, so "Orders" with Count becomes
                            // "Orders/Count()".
                            case Aggregate.Count:
                                {
                                    selectName = string.Format("{0}/Count()", selectName);
                                }
                                break;
                            default:
                                {
                                    var aggregateMember = item.AggregateMember;

                                    if (string.IsNullOrEmpty(aggregateMember))
                                        aggregateMember = string.Empty;

                                    // Arithmetic symbols in the member are replaced by OData
                                    // operator names, so "Price*Qty" becomes "PricemulQty"; every
                                    // '/' becomes "div", including any used as a path separator.
                                    aggregateMember = aggregateMember.Replace("+", "add").Replace("-", "sub").Replace("*", "mul").Replace("/", "div");

                                    // Average is written as "Avg"; other aggregates use their enum
                                    // name, so Sum over "Total" on "Orders" becomes
                                    // "Orders/Sum(Total)".
                                    if (!string.IsNullOrEmpty(aggregateMember))
                                        selectName = string.Format("{0}/{1}({2})", selectName, (item.Aggregate == Aggregate.Average) ? "Avg" : item.Aggregate.ToString(), aggregateMember);
                                    else
                                        throw new InvalidOperationException("Aggregate requires AggregateMember.");
                                }
                                break;
                        }
                    }

                    // An alias is appended with "as", as in "Orders/Count() as OrderCount".
                    if (!string.IsNullOrEmpty(item.Alias))
                        result.Append(string.Format("{0} as {1}", selectName, item.Alias));
                    else
                        result.Append(selectName);
                }
            }

            return result.ToString();
        }
    }
}
