using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using cyleTec.DomainModels;
using cyleTec.Infrastructure;
using Intersoft.Crosslight;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.RestClient.Auth;
using Intersoft.Crosslight.Services.Auth;
using Xunit;

namespace cymeTia.Tests
{
    // The framework's REST client against a tiny server on 127.0.0.1 that this test starts.
    public class RestClientTests
    {
        // Serves one request: records it and answers with the given status and JSON.
        sealed class LoopbackServer : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            public string Url { get; }
            public string Method, PathAndQuery, Body, Header;

            public LoopbackServer(HttpStatusCode status, string json)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = "http://127.0.0.1:" + port + "/";
                listener.Prefixes.Add(Url);
                listener.Start();
                listener.GetContextAsync().ContinueWith(t =>
                {
                    var context = t.Result;
                    Method = context.Request.HttpMethod;
                    PathAndQuery = context.Request.Url.PathAndQuery;
                    Header = context.Request.Headers["X-Store"];
                    using (var reader = new StreamReader(context.Request.InputStream)) Body = reader.ReadToEnd();
                    var bytes = Encoding.UTF8.GetBytes(json);
                    context.Response.StatusCode = (int)status;
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                });
            }

            public void Dispose() => listener.Close();
        }

        [Fact]
        public async Task RequestReachesTheServerAndItsJsonAnswerIsRead()
        {
            using (var server = new LoopbackServer(HttpStatusCode.OK, "{\"Name\":\"Ann Lee\",\"LoyaltyPoints\":12.5}"))
            {
                var request = new RestRequest("customers/{name}", HttpMethod.Get);
                request.AddParameter("name", "Ann Lee", RequestParameterType.UrlSegment);
                request.AddParameter("outlet", "7", RequestParameterType.QueryString);
                request.AddHeader("X-Store", "S1");

                var response = await new RestClient(server.Url).ExecuteAsync<Customer>(request);

                Assert.Null(response.ErrorException);
                Assert.Equal("GET", server.Method);
                Assert.Equal("/customers/Ann%20Lee?outlet=7", server.PathAndQuery);
                Assert.Equal("S1", server.Header);
                Assert.Equal("Ann Lee", response.Data.Name);
                Assert.Equal(12.5m, response.Data.LoyaltyPoints);
            }
        }

        [Fact]
        public async Task TypesNamedByTheServerAreReadAsTheAppsOwnThroughItsTypeResolver()
        {
            using (var server = new LoopbackServer(HttpStatusCode.OK, "[{\"$type\":\"Store.Server.Models.Customer, Store.Server\",\"Name\":\"Ann\"}]"))
            {
                var client = new RestClient(server.Url) { TypeResolver = new CyleTecEntityTypeResolver() };
                var response = await client.ExecuteAsync<object[]>(new RestRequest("customers"));

                Assert.Null(response.ErrorException);
                Assert.Equal("Ann", Assert.IsType<Customer>(Assert.Single(response.Data)).Name);
            }
        }

        [Fact]
        public async Task PostSendsItsBodyAsJson()
        {
            using (var server = new LoopbackServer(HttpStatusCode.Created, "{}"))
            {
                var request = new RestRequest("customers", HttpMethod.Post);
                request.AddBody(new Customer { Name = "Bea" });

                var response = await new RestClient(server.Url).ExecuteAsync(request);

                Assert.Equal(HttpStatusCode.Created, response.StatusCode);
                Assert.Equal("POST", server.Method);
                Assert.Contains("\"Name\":\"Bea\"", server.Body);
            }
        }

        [Fact]
        public async Task AnErrorStatusIsAResponseNotAFailure()
        {
            using (var server = new LoopbackServer(HttpStatusCode.NotFound, "{\"Message\":\"no such customer\"}"))
            {
                var response = await new RestClient(server.Url).ExecuteAsync<Customer>(new RestRequest("customers/x"));

                Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
                Assert.Null(response.ErrorException);
                Assert.Contains("no such customer", response.Content);
            }
        }

        [Fact]
        public async Task AnUnreachableServerIsReportedInTheResponse()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var response = await new RestClient("http://127.0.0.1:" + port).ExecuteAsync<Customer>(new RestRequest("customers"));

            Assert.NotNull(response.ErrorException);
            Assert.Null(response.Data);
        }

        // A request that carries its Authorization already (signed before) is left as it is and the account authenticated.
        [Fact]
        public void HttpBasicAuthenticatesARequestThatCarriesItsAuthorizationAlready()
        {
            var request = new RestRequest("customers");
            request.AddHeader("Authorization", "Basic YW5uOnB3");
            Task<IAuthenticationResult> authentication = null;
            Device.Run(() => authentication = new HttpBasicAuthenticator().AuthenticateAsync(new WebAuthenticationContext(new Account("ann", "HttpBasic"), request, null)));

            Assert.NotNull(authentication);
            Assert.True(authentication.Wait(TimeSpan.FromSeconds(10)));
            Assert.True(authentication.Result.IsAuthenticated);
        }
    }
}
