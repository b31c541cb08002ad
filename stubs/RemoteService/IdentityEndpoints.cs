// Stand-in for the remote service: the identity routes (under AppSettings.IdentityServiceUrl) that the app's user repository calls.
using System;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RemoteService
{
    /// <summary>
    /// GET Login?username=&amp;password= (the PIN's hash; an optional storeId is checked against the
    /// store's): 200 when the user may sign in, else 400 with the message the sign-in screen shows.
    /// GET GetUserProfile?username=: the signed-in user (User: Id, UserName, Email, UserDetail).
    /// </summary>
    public static class IdentityEndpoints
    {
        public static void Map(WebApplication app, EntityStore store, SignIn signIn)
        {
            app.MapGet("/api/identity/Login", (HttpRequest request) =>
            {
                var user = signIn.Check(request.Query["storeId"], request.Query["username"], request.Query["password"]);

                if (user == null)
                    return Responses.Message(SignIn.RefusedMessage, StatusCodes.Status400BadRequest);

                return Responses.Json(JsonValue.Create(true));
            });

            app.MapGet("/api/identity/GetUserProfile", (HttpRequest request) =>
            {
                if (!signIn.IsAuthorizationAccepted(request))
                    return Responses.Unauthorized();

                var user = signIn.FindUser(request.Query["username"]);
                if (user == null)
                    return Responses.Message("No user of that name.", StatusCodes.Status404NotFound);

                var employee = store.Find("Employee", user.EmployeeId);
                string name = employee != null && employee.Values["Name"] != null ? employee.Values["Name"].ToString() : user.UserName;
                int space = name.IndexOf(' ');

                return Responses.Json(new JsonObject
                {
                    ["Id"] = user.EmployeeId,
                    ["UserName"] = user.UserName,
                    ["Email"] = user.Email,
                    ["UserDetail"] = new JsonObject
                    {
                        ["UserId"] = user.EmployeeId,
                        ["FirstName"] = space > 0 ? name.Substring(0, space) : name,
                        ["LastName"] = space > 0 ? name.Substring(space + 1) : null,
                        ["ImageUrl"] = employee != null && employee.Values["ImageUrl"] != null ? employee.Values["ImageUrl"].ToString() : null
                    }
                });
            });
        }
    }
}
