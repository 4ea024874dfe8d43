// Stand-in for Swashbuckle for Web API 5 (not served by NuGet here): a Swagger 2.0 document, written as JSON.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Swashbuckle.Swagger
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SwaggerDocument
    {
        public string swagger = "2.0";
        public Info info;
        public string host;
        public string basePath;
        public IList<string> schemes;
        /// <summary>The operations by path, then by verb (get, post ...).</summary>
        public IDictionary<string, IDictionary<string, Operation>> paths = new SortedDictionary<string, IDictionary<string, Operation>>();
        public IDictionary<string, Schema> definitions = new SortedDictionary<string, Schema>();
    }

    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Info
    {
        public string version;
        public string title;
    }

    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Operation
    {
        public IList<string> tags;
        public string summary;
        public string operationId;
        public IList<Parameter> parameters = new List<Parameter>();
        public IDictionary<string, Response> responses = new Dictionary<string, Response>();
    }

    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Parameter
    {
        public string name;
        /// <summary>path, query or body.</summary>
        public string @in;
        public string description;
        public bool required;
        public string type;
        public string format;
        public Schema items;
        public Schema schema;
    }

    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Response
    {
        public string description;
        public Schema schema;
    }

    /// <summary>
    /// Swashbuckle's own Schema also has fields such as required, enum and additionalProperties;
    /// this stub lacks them, so its JSON never lists required properties, enum values or dictionary
    /// value types.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Schema
    {
        [JsonProperty("$ref")]
        public string @ref;
        public string type;
        public string format;
        public string description;
        public Schema items;
        public IDictionary<string, Schema> properties;
    }
}
