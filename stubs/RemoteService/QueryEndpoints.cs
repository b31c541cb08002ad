// Stand-in for the remote service: the resource queries (GET {RestServiceUrl}{Resource}?$filter=..) of the app's REST repositories.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RemoteService
{
    /// <summary>
    /// GET /api/{Resource} (the entity type's plain name, e.g. Order) with the query options of the
    /// app's query descriptors answers a SelectResult: Results (the page) and InlineCount (all
    /// matches, when $inlinecount=allpages was asked). GET /api/ answers the service's state
    /// (the connection check of the diagnostics reads its status) with the store's tax, which a
    /// register's first start takes.
    /// </summary>
    public static class QueryEndpoints
    {
        public static void Map(WebApplication app, EntityStore store, SignIn signIn)
        {
            app.MapGet("/api/", () => Responses.Json(new JsonObject
            {
                ["Service"] = "remote service stand-in",
                ["StoreId"] = store.Store.StoreId,
                ["TaxPercent"] = store.Store.TaxPercent,
                ["TaxInclusive"] = store.Store.TaxInclusive,
                ["Records"] = store.Count
            }));

            app.MapGet("/api/{resource}", (string resource, HttpRequest request) =>
            {
                if (!signIn.IsAuthorizationAccepted(request))
                    return Responses.Unauthorized();

                if (!store.HasType(resource))
                    return Responses.Message("No resource named " + resource + ".", StatusCodes.Status404NotFound);

                ODataQuery query;
                try
                {
                    query = ODataQuery.FromRequest(request.Query);
                }
                catch (Exception ex) when (ex is FormatException || ex is NotSupportedException)
                {
                    return Responses.Message(ex.Message, StatusCodes.Status400BadRequest);
                }

                int count;
                var page = query.Apply(store.GetAll(resource).Select(o => store.ToJson(o, false)), out count);

                var results = new JsonArray();
                foreach (var item in page)
                    results.Add(item);

                return Responses.Json(new JsonObject
                {
                    ["Results"] = results,
                    ["InlineCount"] = query.InlineCount ? count : (int?)null
                });
            });
        }
    }
}
