// Stand-in for the social sign-in service (the Facebook Graph API that parts 019/020 call, and the sign-in of the
// Facebook app that puts its account on the device): routes under /social/, which the device reaches for
// graph.facebook.com through its HOST_REDIRECTS setting (see README). Its accounts are read from social.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RemoteService
{
    /// <summary>
    /// GET /social/auth/login?email=&amp;password= signs an account of social.json in and answers a new access token
    /// (400 for an account or password it does not know). GET /social/me?access_token=&amp;fields=a,b answers the
    /// profile of the token's account, the fields asked for (all without fields), its location as an object with a
    /// name; an unknown or missing token gets 400 with a Graph error (code 190). Tokens stay in memory until it stops.
    /// </summary>
    public static class SocialEndpoints
    {
        private static readonly Dictionary<string, JsonObject> Tokens = new Dictionary<string, JsonObject>();

        public static void Map(WebApplication app, string accountsPath)
        {
            var accounts = JsonNode.Parse(File.ReadAllText(accountsPath))["Accounts"].AsArray().Select(a => a.AsObject()).ToList();

            app.MapGet("/social/auth/login", (HttpRequest request) =>
            {
                var account = accounts.FirstOrDefault(a => string.Equals((string)a["email"], request.Query["email"], StringComparison.OrdinalIgnoreCase) &&
                                                           (string)a["password"] == request.Query["password"]);
                if (account == null)
                    return Error("No account with that email and password.", 100);

                string token = Guid.NewGuid().ToString("N");
                lock (Tokens) Tokens[token] = account;
                return Responses.Json(new JsonObject { ["access_token"] = token, ["email"] = (string)account["email"], ["id"] = (string)account["id"] });
            });

            app.MapGet("/social/me", (HttpRequest request) =>
            {
                JsonObject account;
                lock (Tokens) Tokens.TryGetValue(request.Query["access_token"].ToString(), out account);
                if (account == null)
                    return Error("Invalid OAuth access token.", 190);

                string fields = request.Query["fields"];
                var asked = string.IsNullOrEmpty(fields) ? account.Select(p => p.Key).ToList() : fields.Split(',').Select(f => f.Trim()).Append("id").ToList();
                var profile = new JsonObject();
                foreach (var field in asked.Where(f => f != "password" && account.ContainsKey(f)).Distinct())
                    profile[field] = field == "location" ? new JsonObject { ["name"] = (string)account[field] } : account[field].DeepClone();
                return Responses.Json(profile);
            });
        }

        private static IResult Error(string message, int code)
        {
            return Responses.Json(new JsonObject { ["error"] = new JsonObject { ["message"] = message, ["type"] = "OAuthException", ["code"] = code } },
                                  StatusCodes.Status400BadRequest);
        }
    }
}
