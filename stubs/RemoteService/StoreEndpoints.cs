// Stand-in for the remote service: the store routes that the app core's store service client calls (register activation;
// the e-wallet payments are in EWalletEndpoints).
using System;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RemoteService
{
    /// <summary>
    /// POST /api/registers/activate answers an ActivationResult that activates nothing: this
    /// service issues no activation.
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
        }
    }
}
