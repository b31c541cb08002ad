// Stand-in for the remote service: the shapes of its answers (JSON, or a plain-text message the client shows).
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;

namespace RemoteService
{
    /// <summary>
    /// Answers as the app's clients read them: JSON written as is (PascalCase, "$type" first), and
    /// errors as a plain-text message in the body, which the clients take as the error's message.
    /// </summary>
    public static class Responses
    {
        private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        public static IResult Json(JsonNode node, int statusCode = StatusCodes.Status200OK)
        {
            return Results.Text(node == null ? "null" : node.ToJsonString(Options), "application/json; charset=utf-8", null, statusCode);
        }

        public static IResult Message(string text, int statusCode)
        {
            return Results.Text(text, "text/plain; charset=utf-8", null, statusCode);
        }

        public static IResult Unauthorized()
        {
            return Message(SignIn.RefusedMessage, StatusCodes.Status401Unauthorized);
        }
    }
}
