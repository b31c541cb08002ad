// Stand-in for the remote service: the push registration routes (under AppSettings.PushNotificationServiceUrl) of the app framework's push repository.
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RemoteService
{
    /// <summary>
    /// POST /api/push/RegisterDevice (a DeviceToken) and POST /api/push/UpdateDeviceToken (a
    /// UserDeviceToken) take the token and answer 200. This service sends no push notifications,
    /// so it keeps no tokens.
    /// </summary>
    public static class PushEndpoints
    {
        public static void Map(WebApplication app)
        {
            app.MapPost("/api/push/RegisterDevice", (HttpRequest request) => TakeAsync(request));
            app.MapPost("/api/push/UpdateDeviceToken", (HttpRequest request) => TakeAsync(request));
        }

        private static async Task<IResult> TakeAsync(HttpRequest request)
        {
            try
            {
                if (await JsonNode.ParseAsync(request.Body) == null)
                    return Responses.Message("The device token is missing.", StatusCodes.Status400BadRequest);
            }
            catch (System.Text.Json.JsonException ex)
            {
                return Responses.Message("The device token is not valid JSON: " + ex.Message, StatusCodes.Status400BadRequest);
            }

            return Responses.Json(JsonValue.Create(true));
        }
    }
}
