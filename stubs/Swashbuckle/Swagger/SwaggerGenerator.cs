// Stand-in for Swashbuckle for Web API 5 (not served by NuGet here): the default provider, which builds the document
// from Web API's ApiExplorer: one operation a route and verb (the conflict resolver picks one of several actions), its
// parameters (a complex [FromUri] type as one query parameter a property), its response type and the XML comments' summaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Description;

namespace Swashbuckle.Swagger
{
    public class SwaggerGenerator : ISwaggerProvider
    {
        readonly IApiExplorer apiExplorer;
        readonly IDictionary<string, Info> apiVersions;
        readonly XmlComments comments;
        readonly bool fullTypeNames;
        readonly Func<IEnumerable<ApiDescription>, ApiDescription> resolveConflicts;

        public SwaggerGenerator(IApiExplorer apiExplorer, IDictionary<string, Info> apiVersions, XmlComments comments, bool fullTypeNames,
            Func<IEnumerable<ApiDescription>, ApiDescription> resolveConflicts)
        {
            this.apiExplorer = apiExplorer;
            this.apiVersions = apiVersions;
            this.comments = comments;
            this.fullTypeNames = fullTypeNames;
            // When several actions share a path and verb, this stub keeps the first one by
            // default, unlike Swashbuckle, whose default resolver throws NotSupportedException on
            // such a conflict.
            this.resolveConflicts = resolveConflicts ?? (descriptions => descriptions.First());
        }

        public SwaggerDocument GetSwagger(string rootUrl, string apiVersion)
        {
            if (!apiVersions.TryGetValue(apiVersion, out Info info))
            {
                // An unknown version gives null here, unlike Swashbuckle, which throws
                // UnknownApiVersion.
                return null;
            }
            var root = new Uri(rootUrl);
            var document = new SwaggerDocument
            {
                info = info,
                host = root.Authority,
                basePath = root.AbsolutePath == "/" ? null : root.AbsolutePath.TrimEnd('/'),
                schemes = new[] { root.Scheme },
            };
            var actions = apiExplorer.ApiDescriptions
                .GroupBy(o => "/" + o.RelativePath.Split('?')[0].TrimEnd('/') + " " + o.HttpMethod.Method.ToLowerInvariant());
            foreach (var group in actions.OrderBy(o => o.Key, StringComparer.Ordinal))
            {
                var description = group.Count() > 1 ? resolveConflicts(group) : group.First();
                string path = group.Key.Substring(0, group.Key.IndexOf(' ')), verb = group.Key.Substring(group.Key.IndexOf(' ') + 1);
                if (!document.paths.TryGetValue(path, out var verbs))
                {
                    document.paths[path] = verbs = new SortedDictionary<string, Operation>();
                }
                verbs[verb] = CreateOperation(description, document);
            }
            return document;
        }

        Operation CreateOperation(ApiDescription description, SwaggerDocument document)
        {
            var action = description.ActionDescriptor as ReflectedHttpActionDescriptor;
            var operation = new Operation
            {
                tags = new[] { description.ActionDescriptor.ControllerDescriptor.ControllerName },
                operationId = description.ActionDescriptor.ControllerDescriptor.ControllerName + "_" + description.ActionDescriptor.ActionName,
                summary = action == null ? null : comments.Summary(action.MethodInfo),
            };
            foreach (var parameter in description.ParameterDescriptions)
            {
                Type type = parameter.ParameterDescriptor?.ParameterType;
                if (type == null || typeof(HttpRequestMessage).IsAssignableFrom(type))
                {
                    continue;
                }
                string documented = action == null ? null : comments.Parameter(action.MethodInfo, parameter.Name);
                bool optional = parameter.ParameterDescriptor.IsOptional || Nullable.GetUnderlyingType(type) != null;
                if (parameter.Source == ApiParameterSource.FromBody)
                {
                    operation.parameters.Add(new Parameter { name = parameter.Name, @in = "body", description = documented, required = !optional, schema = SchemaOf(type, document) });
                }
                else if (IsSimple(type) || IsList(type))
                {
                    bool inPath = description.RelativePath.Split('?')[0].Contains("{" + parameter.Name + "}");
                    operation.parameters.Add(Simple(parameter.Name, inPath ? "path" : "query", documented, inPath || !optional, type, document));
                }
                else
                {
                    foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(o => o.CanWrite && (IsSimple(o.PropertyType) || IsList(o.PropertyType))))
                    {
                        operation.parameters.Add(Simple(property.Name, "query", comments.Property(property), false, property.PropertyType, document));
                    }
                }
            }
            Type responseType = description.ResponseDescription.ResponseType ?? description.ResponseDescription.DeclaredType;
            // Every operation gets a single 200 response described as OK, even for void actions,
            // unlike Swashbuckle, which gives a 204 No Content response when an action returns
            // nothing.
            operation.responses["200"] = new Response
            {
                description = "OK",
                schema = responseType == null || typeof(IHttpActionResult).IsAssignableFrom(responseType) || typeof(HttpResponseMessage).IsAssignableFrom(responseType)
                    ? null : SchemaOf(responseType, document),
            };
            return operation;
        }

        Parameter Simple(string name, string location, string description, bool required, Type type, SwaggerDocument document)
        {
            var schema = SchemaOf(type, document);
            return new Parameter { name = name, @in = location, description = description, required = required, type = schema.type ?? "string", format = schema.format, items = schema.items };
        }

        static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(TimeSpan);
        }

        static bool IsList(Type type)
        {
            return type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type) && !typeof(IDictionary).IsAssignableFrom(type);
        }

        static Type ItemType(Type type)
        {
            return type.IsArray ? type.GetElementType()
                : type.GetInterfaces().Concat(new[] { type }).Where(o => o.IsGenericType && o.GetGenericTypeDefinition() == typeof(IEnumerable<>)).Select(o => o.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object);
        }

        /// <summary>The type's schema: a primitive's type and format, an array's items, else a reference to its definition (added once, by schema id).</summary>
        Schema SchemaOf(Type type, SwaggerDocument document)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            // Enums come out as int32 with no list of their values, unlike Swashbuckle, which
            // lists the enum's values in the schema.
            if (type.IsEnum || type == typeof(int) || type == typeof(short) || type == typeof(byte) || type == typeof(sbyte) || type == typeof(ushort))
                return new Schema { type = "integer", format = "int32" };
            if (type == typeof(long) || type == typeof(uint) || type == typeof(ulong))
                return new Schema { type = "integer", format = "int64" };
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float))
                return new Schema { type = "number", format = type == typeof(float) ? "float" : "double" };
            if (type == typeof(bool))
                return new Schema { type = "boolean" };
            if (type == typeof(DateTime) || type == typeof(DateTimeOffset))
                return new Schema { type = "string", format = "date-time" };
            if (type == typeof(string) || type == typeof(Guid) || type == typeof(TimeSpan) || type == typeof(char))
                return new Schema { type = "string", format = type == typeof(Guid) ? "uuid" : null };
            // Dictionaries come out as bare objects here, unlike Swashbuckle, which describes
            // their value type through additionalProperties.
            if (typeof(IDictionary).IsAssignableFrom(type) || type == typeof(object) || type.FullName == null)
                return new Schema { type = "object" };
            if (IsList(type))
                return new Schema { type = "array", items = SchemaOf(ItemType(type), document) };
            string id = SchemaId(type);
            if (!document.definitions.ContainsKey(id))
            {
                var definition = new Schema { type = "object", description = comments.Type(type), properties = new SortedDictionary<string, Schema>() };
                document.definitions[id] = definition;
                foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(o => o.GetIndexParameters().Length == 0))
                {
                    var schema = SchemaOf(property.PropertyType, document);
                    definition.properties[property.Name] = schema.@ref != null ? schema
                        : new Schema { type = schema.type, format = schema.format, items = schema.items, description = comments.Property(property) };
                }
            }
            return new Schema { @ref = "#/definitions/" + id };
        }

        string SchemaId(Type type)
        {
            string name = fullTypeNames ? type.FullName.Split('`')[0].Replace('+', '.') : type.Name.Split('`')[0];
            return type.IsGenericType ? name + "[" + string.Join(",", type.GetGenericArguments().Select(SchemaId)) + "]" : name;
        }
    }
}
