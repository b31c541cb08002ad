// Stand-in for the remote service: applies the query options ($filter, $orderby, $skip, $top, $inlinecount) of a GET.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;

namespace RemoteService
{
    /// <summary>
    /// The query options that the app's query descriptors put in a resource's address: a filter,
    /// the sort ("A,B desc"), paging ($skip, $top) and whether to count all matches
    /// ($inlinecount=allpages). $expand and $select are accepted and change nothing: the records
    /// hold no related lists and are returned whole.
    /// </summary>
    public class ODataQuery
    {
        public Func<JsonObject, bool> Filter { get; private set; }

        public List<KeyValuePair<string, bool>> OrderBy { get; private set; }

        public int? Skip { get; private set; }

        public int? Top { get; private set; }

        public bool InlineCount { get; private set; }

        public static ODataQuery FromRequest(IQueryCollection query)
        {
            var result = new ODataQuery { OrderBy = new List<KeyValuePair<string, bool>>() };

            string filter = query["$filter"];
            if (!string.IsNullOrWhiteSpace(filter))
                result.Filter = ODataFilter.Parse(filter);

            string orderBy = query["$orderby"];
            if (!string.IsNullOrWhiteSpace(orderBy))
            {
                foreach (string part in orderBy.Split(','))
                {
                    string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0)
                        continue;

                    bool descending = words.Length > 1 && string.Equals(words[1], "desc", StringComparison.OrdinalIgnoreCase);
                    result.OrderBy.Add(new KeyValuePair<string, bool>(words[0], descending));
                }
            }

            result.Skip = ReadNumber(query, "$skip");
            result.Top = ReadNumber(query, "$top");
            result.InlineCount = string.Equals(query["$inlinecount"], "allpages", StringComparison.OrdinalIgnoreCase);

            return result;
        }

        private static int? ReadNumber(IQueryCollection query, string name)
        {
            string text = query[name];
            if (string.IsNullOrWhiteSpace(text))
                return null;

            int value;
            if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) || value < 0)
                throw new FormatException(name + " must be a number of at least 0.");

            return value;
        }

        /// <summary>Filters, sorts and pages the records; the count is of all matches before paging.</summary>
        public List<JsonObject> Apply(IEnumerable<JsonObject> records, out int count)
        {
            IEnumerable<JsonObject> items = records;

            if (this.Filter != null)
                items = items.Where(this.Filter);

            if (this.OrderBy.Count > 0)
            {
                IOrderedEnumerable<JsonObject> sorted = null;
                foreach (var sort in this.OrderBy)
                {
                    string path = sort.Key;
                    var comparer = Comparer<object>.Create(ODataFilter.Compare);
                    Func<JsonObject, object> key = o => ODataFilter.GetValue(o, path);

                    if (sorted == null)
                        sorted = sort.Value ? items.OrderByDescending(key, comparer) : items.OrderBy(key, comparer);
                    else
                        sorted = sort.Value ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer);
                }

                items = sorted;
            }

            List<JsonObject> matches = items.ToList();
            count = matches.Count;

            IEnumerable<JsonObject> page = matches;
            if (this.Skip != null)
                page = page.Skip(this.Skip.Value);
            if (this.Top != null)
                page = page.Take(this.Top.Value);

            return page.ToList();
        }
    }
}
