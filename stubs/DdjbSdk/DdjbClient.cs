// Stand-in for the Duoduojinbao (Pinduoduo promotion) SDK, not served by NuGet here: the calls that 046's DDJBUtils makes,
// posted as JSON (the call's type and its parameters, with the client id) to a listener on this machine, the setting
// Ddjb:BaseUrl (stubs/PurchasePlatform answers them under /ddjb/); an answer's error_response makes IsError.
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DdjbSdk
{
    public class DdjbClient
    {
        readonly string baseUrl;
        readonly string clientId;

        public DdjbClient(string clientId)
        {
            baseUrl = (ConfigurationManager.AppSettings["Ddjb:BaseUrl"] ?? "http://127.0.0.1:18095/").TrimEnd('/') + "/ddjb/";
            this.clientId = clientId;
        }

        /// <summary>Calls the API of the type with the parameters; the answer read as T.</summary>
        public T Execute<T>(string type, JObject parameters) where T : Response.DdjbResponse
        {
            parameters["type"] = type;
            parameters["client_id"] = clientId;
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return JsonConvert.DeserializeObject<T>(client.UploadString(baseUrl + type, parameters.ToString(Formatting.None)));
            }
        }
    }
}
