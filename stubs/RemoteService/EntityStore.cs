// Stand-in for the remote service: the service's store, filled from the data file at start and by the uploads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace RemoteService
{
    /// <summary>
    /// Holds the store's records by type and key, in memory: those of the data file, then what the
    /// registers upload. Every change is stamped with the time it was stored, so a synchronization
    /// can answer what changed since the client's last one.
    /// </summary>
    public class EntityStore
    {
        private readonly object _sync = new object();
        private readonly Dictionary<string, Dictionary<string, StoredRecord>> _records = new Dictionary<string, Dictionary<string, StoredRecord>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> _fullTypeNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private long _sequence;

        public StoreInfo Store { get; private set; }

        public List<StoreUser> Users { get; private set; }

        /// <summary>The assembly part of the type names written with the entities ("Type, Assembly").</summary>
        public string TypeAssembly { get; private set; }

        public static EntityStore Load(string path)
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            var root = JsonNode.Parse(File.ReadAllText(path)).AsObject();
            var store = new EntityStore();

            store.TypeAssembly = (string)root["TypeAssembly"];
            store.Store = root["Store"].Deserialize<StoreInfo>(options);
            store.Users = root["Users"].Deserialize<List<StoreUser>>(options) ?? new List<StoreUser>();

            var entities = root["Entities"] as JsonObject;
            if (entities != null)
            {
                DateTime now = DateTime.UtcNow;
                foreach (var group in entities)
                {
                    // A type with no records yet (e.g. orders) is known from its empty list.
                    string fullTypeName = group.Key.Split(',')[0].Trim();
                    store._fullTypeNames[PlainName(fullTypeName)] = fullTypeName;

                    foreach (var item in group.Value.AsArray())
                        store.Save(group.Key, item.AsObject(), now);
                }
            }

            return store;
        }

        /// <summary>The plain name of a type ("cyleTec.DomainModels.Commerce.Order" gives "Order").</summary>
        public static string PlainName(string fullTypeName)
        {
            string name = fullTypeName.Split(',')[0].Trim();
            return name.Substring(name.LastIndexOf('.') + 1);
        }

        public int Count
        {
            get
            {
                lock (_sync)
                    return _records.Values.Sum(o => o.Count);
            }
        }

        /// <summary>
        /// Stores an entity of the type (full name), inserted or replacing the one with its key; only
        /// its plain values are kept (nested objects and lists are other records or computed).
        /// </summary>
        public StoredRecord Save(string fullTypeName, JsonObject entity, DateTime now)
        {
            fullTypeName = fullTypeName.Split(',')[0].Trim();
            string typeName = PlainName(fullTypeName);

            var values = new JsonObject();
            foreach (var property in entity)
            {
                if (property.Key.StartsWith("$", StringComparison.Ordinal))
                    continue;
                if (property.Value == null || property.Value is JsonValue)
                    values[property.Key] = property.Value == null ? null : property.Value.DeepClone();
            }

            string id = values["Id"] != null ? values["Id"].ToString() : null;
            if (string.IsNullOrEmpty(id))
                throw new InvalidDataException("An entity of type " + typeName + " has no Id.");

            lock (_sync)
            {
                _fullTypeNames[typeName] = fullTypeName;

                Dictionary<string, StoredRecord> records;
                if (!_records.TryGetValue(typeName, out records))
                {
                    records = new Dictionary<string, StoredRecord>(StringComparer.OrdinalIgnoreCase);
                    _records.Add(typeName, records);
                }

                var record = new StoredRecord
                {
                    TypeName = typeName,
                    FullTypeName = fullTypeName,
                    Id = id,
                    Values = values,
                    Modified = now,
                    Sequence = ++_sequence
                };
                records[id] = record;

                return record;
            }
        }

        /// <summary>Removes the record of the type (full name) and key, if the store has it.</summary>
        public void Delete(string fullTypeName, string id)
        {
            lock (_sync)
            {
                Dictionary<string, StoredRecord> records;
                if (_records.TryGetValue(PlainName(fullTypeName), out records))
                    records.Remove(id);
            }
        }

        /// <summary>Whether the store knows the type (from the data file or an upload).</summary>
        public bool HasType(string typeName)
        {
            lock (_sync)
                return _fullTypeNames.ContainsKey(typeName);
        }

        /// <summary>All records of a type, in the order they were stored.</summary>
        public List<StoredRecord> GetAll(string typeName)
        {
            lock (_sync)
            {
                Dictionary<string, StoredRecord> records;
                if (!_records.TryGetValue(typeName, out records))
                    return new List<StoredRecord>();

                return records.Values.OrderBy(o => o.Sequence).ToList();
            }
        }

        public StoredRecord Find(string typeName, string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;

            lock (_sync)
            {
                Dictionary<string, StoredRecord> records;
                StoredRecord record;
                if (_records.TryGetValue(typeName, out records) && records.TryGetValue(id, out record))
                    return record;

                return null;
            }
        }

        /// <summary>
        /// The records of the types that changed after the date (at or after it when inclusive), all
        /// of them when there is no date; by type in the order asked, then in the order they changed.
        /// </summary>
        public List<StoredRecord> GetChanges(IEnumerable<string> typeNames, DateTime? since, bool inclusive)
        {
            var result = new List<StoredRecord>();

            foreach (string typeName in typeNames)
            {
                result.AddRange(GetAll(typeName).Where(o => since == null
                    || (inclusive ? o.Modified >= since.Value : o.Modified > since.Value)));
            }

            return result;
        }

        /// <summary>The plain names of all types the store holds.</summary>
        public List<string> TypeNames
        {
            get
            {
                lock (_sync)
                    return _fullTypeNames.Keys.ToList();
            }
        }

        /// <summary>
        /// A record as the client reads it: its values, led by the type name ("$type", which the
        /// client's JSON reader wants first) when asked.
        /// </summary>
        public JsonObject ToJson(StoredRecord record, bool withTypeName)
        {
            var result = new JsonObject();

            if (withTypeName)
                result["$type"] = string.IsNullOrEmpty(this.TypeAssembly) ? record.FullTypeName : record.FullTypeName + ", " + this.TypeAssembly;

            foreach (var property in record.Values)
                result[property.Key] = property.Value == null ? null : property.Value.DeepClone();

            return result;
        }
    }
}
