// Stand-in for the remote service: the store routes that the app core's store service client calls (register activation, e-wallet payments).
using System;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RemoteService
{
    /// <summary>
    /// POST /api/registers/activate answers an ActivationResult that activates nothing: this
    /// service issues no activation. POST /api/ewallet/{provider}/charge and GET
    /// /api/ewallet/{provider}/status/{reference} refuse with a message: no e-wallet provider is
    /// behind this service, so no payment can be made or paid.
    /// </summary>
    public static class StoreEndpoints
    {
        public static void Map(WebApplication app, SignIn signIn)
        {
            app.MapPost("/api/registers/activate", (HttpRequest request) =>
            {
                if (!signIn.IsAuthorizationAccepted(request))
                    return Responses.Unauthorized();

                return Responses.Json(new JsonObject
                {
                    ["Activated"] = false,
                    ["RegisterId"] = null,
                    ["Message"] = "This service issues no register activation."
                });
            });

            app.MapPost("/api/ewallet/{provider}/charge", (string provider) =>
                Responses.Message("E-wallet payments (" + provider + ") are not available: no payment provider is connected to this service.", StatusCodes.Status503ServiceUnavailable));

            app.MapGet("/api/ewallet/{provider}/status/{reference}", (string provider, string reference) =>
                Responses.Message("No " + provider + " payment " + reference + " is known to this service.", StatusCodes.Status404NotFound));
        }
    }
}
