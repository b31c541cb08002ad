using System;
using System.Collections.Generic;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.AppFramework.Models
{
    /// <summary>
    /// Represents a collection of types for reading data and corresponding queries.
    /// </summary>
    public class LocalTypeQueryDefinition
    {
        public LocalTypeQueryDefinition()
        {
            Queries = new List<LocalQuery>();
        }

        /// <summary>
        /// Kept in insertion order; the same type may be added more than once here.
        /// </summary>
        internal List<LocalQuery> Queries { get; set; }

        /// <summary>
        /// Adds a type without any query.
        /// </summary>
        /// <param name="entityType">The type.</param>
        public void AddType(Type entityType)
        {
            // A null query descriptor stands for reading every record of the type.
            AddQuery(entityType, null);
        }

        /// <summary>
        /// Adds a type with a corresponding query.
        /// </summary>
        /// <param name="entityType">The type.</param>
        /// <param name="queryDescriptor">The query for reading data.</param>
        public void AddQuery(Type entityType, QueryDescriptor queryDescriptor)
        {
            Queries.Add(new LocalQuery { EntityType = entityType,
                QueryDescriptor = queryDescriptor });
        }

        /// <summary>
        /// Throws ArgumentException when one type was added twice, since Dictionary.Add rejects
        /// duplicate keys; a null type throws ArgumentNullException.
        /// </summary>
        internal Dictionary<Type, QueryDescriptor> ToDictionary()
        {
            Dictionary<Type, QueryDescriptor> results = new Dictionary<Type, QueryDescriptor>();
            foreach (var item in Queries)
                results.Add(item.EntityType, item.QueryDescriptor);
            return results;
        }

        /// <summary>
        /// One type paired with its optional query, possibly null.
        /// </summary>
        internal class LocalQuery
        {
            internal Type EntityType { get; set; }
            internal QueryDescriptor QueryDescriptor { get; set; }
        }
    }
}
