/*
 * Sends an HTTP request through one static HttpClient and turns the reply into a typed result: a
 * 2xx body is deserialized from JSON into TResult, and any other status raises
 * HttpRequestException carrying the status and body.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace PelbeRex.Wms.Core.Comm
{
    public static class HttpClientHelper
    {
        private static readonly HttpClient SharedHttpClient = new HttpClient();
        /// <summary>
        /// An HttpRequestMessage can be sent only once, so callers need a new request for each
        /// call; network failures from SendAsync propagate unwrapped.
        /// </summary>
        public async static Task<TResult> SendHttpClient<TResult>(HttpRequestMessage request)
        {
            //1.Use the shared instance of HttpClient
            HttpClient httpClient = SharedHttpClient;

            //2.Get the response
            using var response = await httpClient.SendAsync(request);

            //3.Check the response status
            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                try
                {
                    //4.Parse the response body
                    return JsonConvert.DeserializeObject<TResult>(content);
                }
                catch (JsonException ex)
                {
                    throw new InvalidOperationException("未能反序列化响应。Failed to deserialize the response.", ex);
                }
            }
            else
            {
                var errResult = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException($"Request error: {response.StatusCode}. Response: {errResult}");
            }
        }
    }
}
