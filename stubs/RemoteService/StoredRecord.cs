// Stand-in for the remote service: one record of the service's store (an entity of the app's domain models).
using System;
using System.Text.Json.Nodes;

namespace RemoteService
{
    /// <summary>
    /// A stored entity: its type (plain and full name), key, values and when it last changed.
    /// </summary>
    public class StoredRecord
    {
        public string TypeName { get; set; }

        public string FullTypeName { get; set; }

        public string Id { get; set; }

        /// <summary>The entity's plain values (no type name, no nested objects or lists).</summary>
        public JsonObject Values { get; set; }

        public DateTime Modified { get; set; }

        /// <summary>Order of the changes, for a stable order between records changed at the same time.</summary>
        public long Sequence { get; set; }
    }
}
