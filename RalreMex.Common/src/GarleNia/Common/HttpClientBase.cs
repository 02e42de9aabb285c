namespace GarleNia.Common
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text;
    using System.Threading.Tasks;
    using Newtonsoft.Json;

    /// <summary>
    /// Base of the typed clients of a JSON web service: routes are relative to the base URL and
    /// every request carries the bearer token set with SetAuth. A response other than success
    /// throws HttpRequestException with the status and body. A string result is the body as it
    /// came; any other type is read from JSON.
    /// </summary>
    public class HttpClientBase
    {
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromMinutes(5) };
        private Uri baseUrl;
        private string token;

        public void SetBaseURL(string url)
        {
            baseUrl = new Uri(url.EndsWith("/") ? url : url + "/");
        }

        public void SetAuth(string bearerToken)
        {
            token = bearerToken;
        }

        public Task<T> PostAsync<T>(string path, object obj, JsonSerializerSettings settings = null)
        {
            var body = new StringContent(JsonConvert.SerializeObject(obj, settings), Encoding.UTF8, "application/json");
            return SendAsync<T>(HttpMethod.Post, path, body, settings);
        }

        public Task<T> GetAsync<T>(string path, JsonSerializerSettings settings = null)
        {
            return SendAsync<T>(HttpMethod.Get, path, null, settings);
        }

        public async Task<bool> Delete(string path)
        {
            using (var response = await client.SendAsync(Request(HttpMethod.Delete, path, null)))
                return response.IsSuccessStatusCode;
        }

        private async Task<T> SendAsync<T>(HttpMethod method, string path, HttpContent content, JsonSerializerSettings settings)
        {
            using (var response = await client.SendAsync(Request(method, path, content)))
            {
                string text = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                    throw new HttpRequestException($"{(int)response.StatusCode} {response.ReasonPhrase}: {text}");
                if (typeof(T) == typeof(string))
                    return (T)(object)text;
                return JsonConvert.DeserializeObject<T>(text, settings);
            }
        }

        private HttpRequestMessage Request(HttpMethod method, string path, HttpContent content)
        {
            var request = new HttpRequestMessage(method, new Uri(baseUrl, path)) { Content = content };
            if (!string.IsNullOrWhiteSpace(token))
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return request;
        }
    }
}
