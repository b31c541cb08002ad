// Stand-in for the e-wallet payment providers (GoPay, OVO, YAP) behind the remote service: the e-wallet routes that the
// app core's store service client calls, and the customer's side of a charge (its page and its pay call).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RemoteService
{
    /// <summary>
    /// POST /api/ewallet/{provider}/charge (orderId, orderNumber, amount, phone) creates a pending charge of the
    /// amount (OVO charges the wallet of the phone given); GET /api/ewallet/{provider}/status/{reference} answers the
    /// charge, "pending" until the customer pays it. The customer's side: GET /api/ewallet/{reference} (the page the
    /// charge's Url names) and POST /api/ewallet/{reference}/pay, which pays a pending charge; GET /api/ewallet/charges
    /// lists every charge. Charges stay in memory until the service stops.
    /// </summary>
    public static class EWalletEndpoints
    {
        private static readonly string[] Providers = { "GoPay", "OVO", "YAP" };
        private static readonly List<JsonObject> Charges = new List<JsonObject>();

        public static void Map(WebApplication app)
        {
            app.MapPost("/api/ewallet/{provider}/charge", (string provider, HttpRequest request) => ChargeAsync(provider, request));

            app.MapGet("/api/ewallet/{provider}/status/{reference}", (string provider, string reference) =>
            {
                JsonObject charge = Find(reference);
                if (charge == null || !string.Equals((string)charge["Provider"], provider, StringComparison.OrdinalIgnoreCase))
                    return Responses.Message("No " + provider + " payment " + reference + " is known to this service.", StatusCodes.Status404NotFound);

                return Answer(charge);
            });

            app.MapGet("/api/ewallet/charges", () =>
            {
                lock (Charges)
                    return Responses.Json(new JsonArray(Charges.Select(o => o.DeepClone()).ToArray()));
            });

            app.MapGet("/api/ewallet/{reference}", (string reference) =>
            {
                JsonObject charge = Find(reference);
                return charge == null ? Responses.Message("No payment " + reference + " is known to this service.", StatusCodes.Status404NotFound) : Answer(charge);
            });

            app.MapPost("/api/ewallet/{reference}/pay", (string reference) =>
            {
                JsonObject charge = Find(reference);
                if (charge == null)
                    return Responses.Message("No payment " + reference + " is known to this service.", StatusCodes.Status404NotFound);

                lock (Charges)
                {
                    if ((string)charge["Status"] != "pending")
                        return Responses.Message("The payment " + reference + " is " + charge["Status"] + ", not pending.", StatusCodes.Status409Conflict);

                    charge["Status"] = "paid";
                    charge["PaidDate"] = DateTime.UtcNow;
                }

                return Answer(charge);
            });
        }

        private static async Task<IResult> ChargeAsync(string provider, HttpRequest request)
        {
            string name = Providers.FirstOrDefault(o => string.Equals(o, provider, StringComparison.OrdinalIgnoreCase));
            if (name == null)
                return Responses.Message("E-wallet payments (" + provider + ") are not available: no such provider is connected to this service.", StatusCodes.Status404NotFound);

            JsonObject body;
            try
            {
                body = await JsonNode.ParseAsync(request.Body) as JsonObject;
            }
            catch (JsonException ex)
            {
                return Responses.Message("The payment request is not valid JSON: " + ex.Message, StatusCodes.Status400BadRequest);
            }

            decimal amount = body != null && body["amount"] is JsonValue value && value.TryGetValue(out decimal a) ? a : 0;
            string orderNumber = body != null ? (string)body["orderNumber"] : null;
            string phone = body != null ? (string)body["phone"] : null;

            if (amount <= 0)
                return Responses.Message("The amount of the payment must be more than zero.", StatusCodes.Status400BadRequest);
            if (string.IsNullOrEmpty(orderNumber))
                return Responses.Message("The payment names no order number.", StatusCodes.Status400BadRequest);
            if (name == "OVO" && string.IsNullOrWhiteSpace(phone))
                return Responses.Message("An OVO payment needs the phone number of the customer's wallet.", StatusCodes.Status400BadRequest);

            JsonObject charge;
            lock (Charges)
            {
                string reference = name.ToUpperInvariant() + "-" + (Charges.Count + 1).ToString("000000");
                string url = request.Scheme + "://" + request.Host + "/api/ewallet/" + reference;
                charge = new JsonObject
                {
                    ["Reference"] = reference,
                    ["Provider"] = name,
                    ["OrderId"] = body["orderId"]?.DeepClone(),
                    ["OrderNumber"] = orderNumber,
                    ["Amount"] = amount,
                    ["Phone"] = phone,
                    ["Status"] = "pending",
                    ["QrData"] = url,
                    ["Url"] = url,
                    ["QrImageUrl"] = null,
                    ["Message"] = null,
                    ["CreatedDate"] = DateTime.UtcNow
                };
                Charges.Add(charge);
            }

            return Answer(charge);
        }

        private static JsonObject Find(string reference)
        {
            lock (Charges)
                return Charges.FirstOrDefault(o => (string)o["Reference"] == reference);
        }

        private static IResult Answer(JsonObject charge)
        {
            lock (Charges)
                return Responses.Json(charge.DeepClone());
        }
    }
}
