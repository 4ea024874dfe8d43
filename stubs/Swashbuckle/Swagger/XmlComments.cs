// Stand-in for Swashbuckle for Web API 5 (not served by NuGet here): the summaries of the compiler's XML documentation
// files (a file that is not there is skipped), by member name: T:Type, P:Type.Property, M:Type.Method(Parameter.Types).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Swashbuckle.Swagger
{
    public class XmlComments
    {
        readonly Dictionary<string, XElement> members = new Dictionary<string, XElement>();

        public XmlComments(IEnumerable<string> paths)
        {
            // Files that are not there are dropped before loading, unlike Swashbuckle's
            // IncludeXmlComments, whose XPathDocument throws FileNotFoundException for a missing
            // file.
            foreach (string path in paths.Where(File.Exists))
            {
                foreach (var member in XDocument.Load(path).Descendants("member"))
                {
                    members[(string)member.Attribute("name")] = member;
                }
            }
        }

        public string Summary(MethodInfo method) => Text(Member(method)?.Element("summary"));

        public string Parameter(MethodInfo method, string name) => Text(Member(method)?.Elements("param").FirstOrDefault(o => (string)o.Attribute("name") == name));

        public string Property(PropertyInfo property) => Text(Find("P:" + Name(property.DeclaringType) + "." + property.Name)?.Element("summary"));

        public string Type(Type type) => Text(Find("T:" + Name(type))?.Element("summary"));

        XElement Member(MethodInfo method)
        {
            var parameters = method.GetParameters();
            return Find("M:" + Name(method.DeclaringType) + "." + method.Name
                + (parameters.Length == 0 ? "" : "(" + string.Join(",", parameters.Select(o => Name(o.ParameterType))) + ")"));
        }

        XElement Find(string name) => members.TryGetValue(name, out var member) ? member : null;

        static string Name(Type type)
        {
            if (type.IsGenericType && !type.IsGenericTypeDefinition)
            {
                return type.Namespace + "." + type.Name.Split('`')[0] + "{" + string.Join(",", type.GetGenericArguments().Select(Name)) + "}";
            }
            return (type.FullName ?? type.Name).Replace('+', '.');
        }

        static string Text(XElement element) => element == null ? null : string.Join(" ", element.Value.Split(new[] { '\r', '\n', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
    }
}
