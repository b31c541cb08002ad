// Stand-in for the remote service: the push registration routes (under AppSettings.PushNotificationServiceUrl) of the app framework's push repository.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RemoteService
{
    /// <summary>
    /// POST /api/push/RegisterDevice (a DeviceToken, or a UserDeviceToken naming its user) keeps
    /// the device's token; POST /api/push/UpdateDeviceToken (a UserDeviceToken) gives it to the
    /// user named. GET /api/push/Devices lists the tokens kept (those of one user with ?UserId=),
    /// each with the date of the last synchronization that carried it in its DeviceToken header.
    /// This service sends no push messages; the tokens stay in memory until it stops.
    /// </summary>
    public static class PushEndpoints
    {
        private static readonly Dictionary<string, JsonObject> Devices = new Dictionary<string, JsonObject>();

        public static void Map(WebApplication app)
        {
            app.MapPost("/api/push/RegisterDevice", (HttpRequest request) => TakeAsync(request));
            app.MapPost("/api/push/UpdateDeviceToken", (HttpRequest request) => TakeAsync(request));
            app.MapGet("/api/push/Devices", (HttpRequest request) =>
            {
                string userId = request.Query["UserId"];
                lock (Devices)
                    return Responses.Json(new JsonArray(Devices.Values.Where(o => userId == null || (string)o["UserId"] == userId)
                        .Select(o => o.DeepClone()).ToArray()));
            });
        }

        /// <summary>A synchronization carried this device token (its DeviceToken header).</summary>
        public static void Synced(string token)
        {
            lock (Devices)
                if (token != null && Devices.TryGetValue(token, out var device))
                    device["LastSyncDate"] = DateTime.UtcNow;
        }

        private static async Task<IResult> TakeAsync(HttpRequest request)
        {
            JsonObject token;
            try
            {
                token = await JsonNode.ParseAsync(request.Body) as JsonObject;
                if (token == null || string.IsNullOrEmpty((string)token["Token"]))
                    return Responses.Message("The device token is missing.", StatusCodes.Status400BadRequest);
            }
            catch (System.Text.Json.JsonException ex)
            {
                return Responses.Message("The device token is not valid JSON: " + ex.Message, StatusCodes.Status400BadRequest);
            }

            lock (Devices)
            {
                if (!Devices.TryGetValue((string)token["Token"], out var device))
                    Devices[(string)token["Token"]] = device = new JsonObject { ["Token"] = (string)token["Token"], ["RegisteredDate"] = DateTime.UtcNow };
                device["OperatingSystem"] = token["OperatingSystem"]?.DeepClone();
                device["UserId"] = token["UserId"]?.DeepClone();
            }

            return Responses.Json(JsonValue.Create(true));
        }
    }
}
