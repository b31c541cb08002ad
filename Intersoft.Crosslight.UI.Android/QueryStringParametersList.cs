/*
 * Collects key and value pairs in insertion order and joins them into URL query text,
 * percent-escaping each key and value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Crosslight.UI.Android
{
    public class QueryStringParametersList
    {
        private List<KeyValuePair<string, string>> list { get; set; }

        public QueryStringParametersList()
        {
            list = new List<KeyValuePair<string, string>>();
        }

        public void Add(string key, string value)
        {
            list.Add(new KeyValuePair<string, string>(key, value));
        }

        public string GetQueryStringPostfix()
        {
            // For ("q","a b") and ("n","1") this yields "q=a%20b&n=1" with no leading question
            // mark; duplicate keys are kept and an empty list gives an empty string.
            return
                string.Join(
                "&",
                list.Select(
                    p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)
                    )
                );
        }
    }
}
