#region Using directives

using System.Collections.Generic;

#endregion

namespace Intersoft.Crosslight.Services.Social
{         
    /// <summary>
    /// Represents a paginated, traversable and sortable query result.
    /// </summary>
    public class PagedSelectResult<T> : IPagedSelectResult<T> where T : class
    {
        /// <summary>
        /// Initializes a new instance of the PagedSelectResult class.
        /// </summary>
        /// <param name="items">The collection of entity objects.</param>
        /// <param name="nextPageToken">The token that will be used to fetch next page.
        /// </param>
        public PagedSelectResult(IEnumerable<T> items, string nextPageToken = null)
        {
            // The sequence is stored as given, not copied, so a lazy query is run again each time
            // Items is enumerated.
            this.Items = items;            
            this.NextPageToken = nextPageToken;			
		}

		/// <summary>
		/// Gets the collection.
		/// </summary>
		public IEnumerable<T> Items { get; private set; }
	
		/// <summary>
		/// Gets the next page token.
		/// </summary>
		public string NextPageToken { get; private set; }

		/// <summary>
		/// Gets whether there is a next available page.
		/// </summary>
		public bool HasNextPage
		{
            // An empty token counts as no next page, the same as null.
            get { return !string.IsNullOrEmpty(this.NextPageToken); }
		}
    }
}
