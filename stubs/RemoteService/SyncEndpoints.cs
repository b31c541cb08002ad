// Stand-in for the remote service: the synchronization route (POST {RestServiceUrl}SynchronizeChanges) of the app's synchronization repository.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RemoteService
{
    /// <summary>
    /// Takes a SynchronizationRequest (Entities, SaveOptions, SynchronizationInfo) and answers a
    /// SynchronizationResult. In the modes "TwoWay" and "FromClient" the uploaded entities (each
    /// with its "$type") are stored, replacing those with the same Id (removed when sent deleted, and then answered back
    /// as sent, deleted, among the FetchedEntities of a fetch: the client ends its pending deletion). In "TwoWay"
    /// and "FromServer" the records of SynchronizationInfo.SyncTypes that changed since its
    /// LastSyncDate (all of them without one) are returned as FetchedEntities, one page of
    /// PageSize at PageIndex when PageSize is above 0, with the total in TotalItemCount (0 when not paged). The dates
    /// answered are the service's: LastSyncingDate is the one the client sends back next time.
    /// </summary>
    public static class SyncEndpoints
    {
        public static void Map(WebApplication app, EntityStore store, SignIn signIn)
        {
            app.MapPost("/api/SynchronizeChanges", async (HttpRequest request) =>
            {
                if (!signIn.IsAuthorizationAccepted(request))
                    return Responses.Unauthorized();
                PushEndpoints.Synced(request.Headers["DeviceToken"]);

                JsonObject body;
                try
                {
                    body = (await JsonNode.ParseAsync(request.Body)) as JsonObject;
                }
                catch (JsonException ex)
                {
                    return Responses.Message("The synchronization request is not valid JSON: " + ex.Message, StatusCodes.Status400BadRequest);
                }

                if (body == null)
                    return Responses.Message("The synchronization request is empty.", StatusCodes.Status400BadRequest);

                try
                {
                    return Responses.Json(Synchronize(store, body));
                }
                catch (InvalidDataException ex)
                {
                    return Responses.Message(ex.Message, StatusCodes.Status400BadRequest);
                }
            });
        }

        private static JsonObject Synchronize(EntityStore store, JsonObject body)
        {
            var info = body["SynchronizationInfo"] as JsonObject ?? new JsonObject();
            var saveOptions = body["SaveOptions"] as JsonObject;
            string mode = (string)info["Mode"] ?? "TwoWay";
            bool save = mode == "TwoWay" || mode == "FromClient";
            bool fetch = mode == "TwoWay" || mode == "FromServer";
            bool returnSaved = saveOptions != null && saveOptions["ReturnSavedEntities"] is JsonValue v && v.GetValueKind() == JsonValueKind.True;

            // The date the client sends back next time: a second early, so that a change stored in
            // the same second as the answer is not missed (it may come twice, which replaces it).
            DateTime started = DateTime.UtcNow;
            DateTime syncing = new DateTime(started.Ticks - started.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc).AddSeconds(-1);

            var saved = new JsonArray();
            var deleted = new List<JsonObject>();
            int savedCount = 0;
            DateTime savedDate = started;
            if (save)
            {
                var uploads = ReadList(body["Entities"]);

                // Checked first, so that an upload with one bad entity stores none of them.
                foreach (var entity in uploads)
                {
                    if (!(entity is JsonObject) || string.IsNullOrEmpty(TypeNameOf((JsonObject)entity)))
                        throw new InvalidDataException("An uploaded entity has no type name (\"$type\"); the client's REST client writes it when it has a type resolver.");
                    if (entity["Id"] == null)
                        throw new InvalidDataException("An uploaded entity of type " + TypeNameOf((JsonObject)entity) + " has no Id.");
                }

                foreach (JsonObject entity in uploads)
                {
                    // An entity deleted on the device comes with its state (its "EntityAspect"): it is removed.
                    if ((string)(entity["EntityAspect"] as JsonObject)?["EntityState"] == "Deleted")
                    {
                        store.Delete(TypeNameOf(entity), entity["Id"].ToString());
                        deleted.Add((JsonObject)entity.DeepClone());
                        savedCount++;
                        continue;
                    }

                    var record = store.Save(TypeNameOf(entity), entity, DateTime.UtcNow);
                    savedCount++;
                    if (returnSaved)
                        saved.Add(store.ToJson(record, true));
                }

                savedDate = DateTime.UtcNow;
            }

            var fetched = new JsonArray();
            var paged = new JsonArray();
            int total = 0;
            if (fetch)
            {
                var syncTypes = ReadList(info["SyncTypes"]).Select(o => (string)o).Where(o => !string.IsNullOrEmpty(o)).ToList();
                if (syncTypes.Count == 0)
                    syncTypes = store.TypeNames;

                DateTime? since = null;
                DateTime date;
                if (info["LastSyncDate"] is JsonValue last && last.GetValueKind() == JsonValueKind.String && ODataFilter.TryParseDate((string)last, out date))
                    since = date;

                bool inclusive = info["IncludeLastSyncDateRecords"] is JsonValue include && include.GetValueKind() == JsonValueKind.True;

                List<StoredRecord> changes = store.GetChanges(syncTypes.Select(EntityStore.PlainName), since, inclusive);

                // The total is the paging's (the client counts its pages from it): an answer not paged has none.
                int pageSize = ReadInt(info["PageSize"]);
                total = pageSize > 0 ? changes.Count : 0;
                int pageIndex = ReadInt(info["PageIndex"]);
                IEnumerable<StoredRecord> page = pageSize > 0 ? changes.Skip(pageIndex * pageSize).Take(pageSize) : changes;

                foreach (var group in page.GroupBy(o => o.TypeName))
                {
                    foreach (var record in group)
                        fetched.Add(store.ToJson(record, true));

                    paged.Add(new JsonObject { ["Type"] = group.Key, ["Count"] = group.Count() });
                }

                foreach (var entity in deleted)
                    fetched.Add(entity);
            }

            return new JsonObject
            {
                ["Entities"] = saved,
                ["Errors"] = null,
                ["KeyMappings"] = new JsonArray(),
                ["AffectedRows"] = savedCount,
                ["Info"] = null,
                ["FetchedEntities"] = fetched,
                ["LastSavingDate"] = save ? started : (DateTime?)null,
                ["LastSavedDate"] = save ? savedDate : (DateTime?)null,
                ["LastSyncingDate"] = fetch ? syncing : (DateTime?)null,
                ["LastSyncedDate"] = fetch ? DateTime.UtcNow : (DateTime?)null,
                ["TotalItemCount"] = total,
                ["PagedEntities"] = paged
            };
        }

        /// <summary>The type's full name of an uploaded entity, from its "$type" ("Type, Assembly").</summary>
        private static string TypeNameOf(JsonObject entity)
        {
            var type = entity["$type"] as JsonValue;
            return type != null && type.GetValueKind() == JsonValueKind.String ? ((string)type).Split(',')[0].Trim() : null;
        }

        /// <summary>A list as the client writes it: an array, or {"$type": .., "$values": [..]} for a list declared by an interface.</summary>
        private static List<JsonNode> ReadList(JsonNode node)
        {
            var array = node as JsonArray;
            if (array == null && node is JsonObject)
                array = ((JsonObject)node)["$values"] as JsonArray;

            return array != null ? array.ToList() : new List<JsonNode>();
        }

        private static int ReadInt(JsonNode node)
        {
            var value = node as JsonValue;
            int result;
            return value != null && value.GetValueKind() == JsonValueKind.Number && value.TryGetValue(out result) ? result : 0;
        }
    }
}
