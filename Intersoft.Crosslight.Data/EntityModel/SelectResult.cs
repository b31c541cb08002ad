using System.Collections.Generic;
using System.Collections;
using System.Linq.Expressions;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Contains the response of a select (query) operation.
    /// </summary>
    public class SelectResult<T>
    {
        /// <summary>
        /// Nullable so that a count the server did not send can be told apart from zero.
        /// </summary>
        private int? _affectedRows;
        /// <summary>
        /// Set only when the query asked for an inline count; it counts every match after
        /// filtering, not just the returned page.
        /// </summary>
        private int? _inlineCount;
        private IList<T> _results;
        /// <summary>
        /// Maps each pagination id to a flag that says whether the client should update that page.
        /// </summary>
        private Dictionary<string, int> _pagedEntities;

        /// <summary>
        /// Gets or sets the total affected rows in the query.
        /// </summary>
        public int? AffectedRows
        {
            get { return this._affectedRows; }
            set { this._affectedRows = value; }
        }

        /// <summary>
        /// Gets or sets the total count of the result (limited using the $inlinecount option in the query) after application of the filter option.
        /// </summary>
        public int? InlineCount
        {
            get { return _inlineCount; }
            set { _inlineCount = value; }
        }

        /// <summary>
        /// Gets or sets the results after the query is executed.
        /// </summary>
        public IList<T> Results
        {
            get { return _results; }
            set { _results = value; }
        }

        /// <summary>
        ///  Gets the list of pagination id with corresponding flags
        ///  that controls whether to update the page on the client or not  
        /// </summary>
        public Dictionary<string, int> PagedEntities {
            get { return _pagedEntities; }
            set { _pagedEntities = value; }
        }
    }
}
