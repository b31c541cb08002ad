using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.Crosslight;
using Newtonsoft.Json;

namespace cyleTec.ApplicationServices
{
    /// <summary>
    /// Calls the store service's own routes (under AppSettings.RestServiceUrl) that the app core
    /// uses besides the synchronization: register activation and e-wallet payments. Requests and
    /// answers are JSON; the signed-in account's user name goes along as the "X-User" header.
    /// </summary>
    public class StoreServiceClient
    {
        private static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        public StoreServiceClient()
        {
        }

        public async Task<TResult> PostAsync<TResult>(string route, object body) where TResult : class
        {
            var request = new HttpRequestMessage(HttpMethod.Post, GetUrl(route));
            request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            return await SendAsync<TResult>(request);
        }

        public async Task<TResult> GetAsync<TResult>(string route) where TResult : class
        {
            return await SendAsync<TResult>(new HttpRequestMessage(HttpMethod.Get, GetUrl(route)));
        }

        private async Task<TResult> SendAsync<TResult>(HttpRequestMessage request) where TResult : class
        {
            var accountService = ServiceProvider.GetService<IAccountService>();
            var account = accountService != null ? accountService.GetAccount() : null;
            if (account != null)
                request.Headers.Add("X-User", account.Username);

            using (var response = await Http.SendAsync(request))
            {
                string text = await response.Content.ReadAsStringAsync();

                if (!response.IsSuccessStatusCode)
                    throw new InvalidOperationException(string.IsNullOrWhiteSpace(text) ? response.ReasonPhrase : text);

                return string.IsNullOrWhiteSpace(text) ? null : JsonConvert.DeserializeObject<TResult>(text);
            }
        }

        private static string GetUrl(string route)
        {
            string baseUrl = Container.Current.Resolve<AppSettings>().RestServiceUrl;

            if (string.IsNullOrEmpty(baseUrl))
                throw new InvalidOperationException("The address of the store service is not set.");

            return baseUrl.TrimEnd('/') + "/" + route.TrimStart('/');
        }
    }
}
