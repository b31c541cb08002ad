using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.Crosslight.RestClient.Auth;
using Newtonsoft.Json;
using NetHttpMethod = System.Net.Http.HttpMethod;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// Sends requests to a REST service over HTTP and reads its JSON answers.
    /// </summary>
    public class RestClient : IRestClient
    {
        public RestClient()
        {
        }

        public RestClient(string baseUrl)
        {
            this.BaseUrl = baseUrl;
        }

        public string BaseUrl { get; set; }

        public IAccount Account { get; set; }

        /// <summary>Gets or sets the resolver of the type names written in JSON, or null to write none.</summary>
        public ITypeResolver TypeResolver { get; set; }

        /// <summary>Gets or sets how long a request may take; infinite by default.</summary>
        public TimeSpan Timeout { get; set; } = System.Threading.Timeout.InfiniteTimeSpan;

        public Uri BuildUri(IRestRequest request)
        {
            string resource = request.Resource ?? string.Empty;
            foreach (Parameter segment in request.Parameters.Where(o => o.Type == RequestParameterType.UrlSegment))
                resource = resource.Replace("{" + segment.Name + "}", Uri.EscapeDataString(ToText(segment.Value)));

            string url;
            if (string.IsNullOrEmpty(this.BaseUrl))
                url = resource;
            else if (string.IsNullOrEmpty(resource))
                url = this.BaseUrl;
            else
                url = this.BaseUrl.TrimEnd('/') + "/" + resource.TrimStart('/');

            IEnumerable<Parameter> query = request.Parameters.Where(o => o.Type == RequestParameterType.QueryString ||
                (o.Type == RequestParameterType.GetOrPost && !HasFormBody(request)));

            string queryString = string.Join("&", query.Select(o => Uri.EscapeDataString(o.Name) + "=" + Uri.EscapeDataString(ToText(o.Value))));
            if (queryString.Length > 0)
                url += (url.Contains("?") ? "&" : "?") + queryString;

            return new Uri(url, UriKind.RelativeOrAbsolute);
        }

        public Task<IRestResponse> ExecuteAsync(IRestRequest request)
        {
            return this.ExecuteAsync(request, CancellationToken.None);
        }

        public async Task<IRestResponse> ExecuteAsync(IRestRequest request, CancellationToken cancellationToken)
        {
            RestResponse response = new RestResponse();
            await this.SendAsync(request, response, cancellationToken).ConfigureAwait(false);
            return response;
        }

        public Task<IRestResponse<T>> ExecuteAsync<T>(IRestRequest request)
        {
            return this.ExecuteAsync<T>(request, CancellationToken.None);
        }

        public async Task<IRestResponse<T>> ExecuteAsync<T>(IRestRequest request, CancellationToken cancellationToken)
        {
            RestResponse<T> response = new RestResponse<T>();
            await this.SendAsync(request, response, cancellationToken).ConfigureAwait(false);

            if (response.ErrorException == null && !string.IsNullOrEmpty(response.Content))
            {
                try
                {
                    response.Data = JsonConvert.DeserializeObject<T>(response.Content, this.CreateSerializerSettings());
                }
                catch (Exception e)
                {
                    response.ErrorException = e;
                }
            }

            return response;
        }

        /// <summary>
        /// Authenticates the request with the account, sends it and fills the response. An answer
        /// with an error status is a response like any other (its StatusCode and Content tell the
        /// error); only a failure to get an answer is kept in the response as its ErrorException.
        /// </summary>
        private async Task SendAsync(IRestRequest request, RestResponse response, CancellationToken cancellationToken)
        {
            response.Request = request;
            try
            {
                await this.AuthenticateAsync(request).ConfigureAwait(false);

                HttpClientHandler handler = new HttpClientHandler();
                if (request.Credentials != null)
                    handler.Credentials = request.Credentials;

                using (HttpClient client = new HttpClient(handler) { Timeout = this.Timeout })
                using (HttpRequestMessage message = this.CreateMessage(request))
                using (HttpResponseMessage answer = await client.SendAsync(message, cancellationToken).ConfigureAwait(false))
                {
                    response.StatusCode = answer.StatusCode;
                    response.Content = await answer.Content.ReadAsStringAsync().ConfigureAwait(false);
                    response.ContentLength = answer.Content.Headers.ContentLength ?? Encoding.UTF8.GetByteCount(response.Content);
                    response.ContentType = answer.Content.Headers.ContentType != null ? answer.Content.Headers.ContentType.MediaType : null;
                }
            }
            catch (Exception e)
            {
                response.ErrorException = e;
            }
        }

        /// <summary>
        /// Lets the authenticator of the account sign the request (for example with an Authorization header).
        /// </summary>
        private async Task AuthenticateAsync(IRestRequest request)
        {
            IAccount account = this.Account;
            if (account == null)
                return;

            IAuthenticationService authenticationService = ServiceProvider.GetService<IAuthenticationService>();
            if (authenticationService == null)
                return;

            string serviceId = string.IsNullOrEmpty(account.AuthenticatorServiceId) ? account.ServiceId : account.AuthenticatorServiceId;
            IAuthenticator authenticator = authenticationService.GetAuthenticator(serviceId);
            if (authenticator is IWebAuthenticator)
            {
                Task<IAuthenticationResult> authentication = authenticator.AuthenticateAsync(new WebAuthenticationContext(account, request, null));
                if (authentication != null)
                    await authentication.ConfigureAwait(false);
            }
        }

        private HttpRequestMessage CreateMessage(IRestRequest request)
        {
            HttpRequestMessage message = new HttpRequestMessage(ToNetMethod(request.Method), this.BuildUri(request));

            foreach (Parameter header in request.Parameters.Where(o => o.Type == RequestParameterType.HttpHeader))
                message.Headers.TryAddWithoutValidation(header.Name, ToText(header.Value));

            message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            Parameter body = request.Parameters.FirstOrDefault(o => o.Type == RequestParameterType.RequestBody);
            List<Parameter> form = HasFormBody(request) ? request.Parameters.Where(o => o.Type == RequestParameterType.GetOrPost).ToList() : new List<Parameter>();

            if (request.Files.Count > 0)
            {
                MultipartFormDataContent multipart = new MultipartFormDataContent();
                foreach (Parameter field in form)
                    multipart.Add(new StringContent(ToText(field.Value)), field.Name);

                foreach (FileParameter file in request.Files)
                {
                    ByteArrayContent content = new ByteArrayContent(file.Data ?? new byte[0]);
                    content.Headers.ContentType = new MediaTypeHeaderValue(file.ContentType ?? "application/octet-stream");
                    multipart.Add(content, file.Name, file.FileName);
                }

                message.Content = multipart;
            }
            else if (body != null)
            {
                string text = body.Value as string ?? JsonConvert.SerializeObject(body.Value, this.CreateSerializerSettings());
                message.Content = new StringContent(text, Encoding.UTF8, "application/json");
            }
            else if (form.Count > 0)
            {
                message.Content = new FormUrlEncodedContent(form.Select(o => new KeyValuePair<string, string>(o.Name, ToText(o.Value))));
            }

            return message;
        }

        private static readonly CustomSerializerContractResolver ContractResolver = new CustomSerializerContractResolver();

        private JsonSerializerSettings CreateSerializerSettings()
        {
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Include,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                ContractResolver = ContractResolver
            };

            if (this.TypeResolver != null)
            {
                settings.TypeNameHandling = TypeNameHandling.Auto;
                settings.SerializationBinder = new TypeResolverBinder(this.TypeResolver);
            }

            return settings;
        }

        private static bool HasFormBody(IRestRequest request)
        {
            return (request.Method == HttpMethod.Post || request.Method == HttpMethod.Put || request.Method == HttpMethod.Patch) &&
                   !request.Parameters.Any(o => o.Type == RequestParameterType.RequestBody);
        }

        private static NetHttpMethod ToNetMethod(HttpMethod method)
        {
            switch (method)
            {
                case HttpMethod.Post: return NetHttpMethod.Post;
                case HttpMethod.Put: return NetHttpMethod.Put;
                case HttpMethod.Delete: return NetHttpMethod.Delete;
                case HttpMethod.Head: return NetHttpMethod.Head;
                case HttpMethod.Options: return NetHttpMethod.Options;
                case HttpMethod.Patch: return new NetHttpMethod("PATCH");
                default: return NetHttpMethod.Get;
            }
        }

        private static string ToText(object value)
        {
            if (value == null)
                return string.Empty;

            if (value is DateTime)
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);

            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
