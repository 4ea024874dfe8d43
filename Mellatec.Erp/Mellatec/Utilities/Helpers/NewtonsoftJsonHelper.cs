using Newtonsoft.Json;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// JSON text of objects through Newtonsoft.Json, as the messages the pages publish carry it.
    /// </summary>
    public static class NewtonsoftJsonHelper
    {
        public static string ObjectToJSON(this object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
