/*
 * Converts between a list of host strings and an XML document with a hosts root holding one host
 * element per string.
 */
using System.Collections.Generic;
using System.Linq;
using Mellatec.Server.Services.Contracts;
using System.Xml.Linq;
using Mellatec.Basic.Contracts;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.Orders.Services
{
    public class MallXmlService : IMallXmlService
    {
        public List<string> GetHostsFromXml(string xml)
        {
            XmlHelper.IsXmlFormatted(xml, true);

            XDocument docx = XDocument.Parse(xml);
            // Descendants collects host elements at any depth, whatever the root element is named.
            var hosts = docx.Descendants("host").Select(a => a.Value).ToList();
            
            return hosts;
        }

        public string GetXmlFromHosts(List<string> hosts)
        {
            XDocument doc = new XDocument();
            var hostsRoot = new XElement("hosts");
            doc.Add(hostsRoot);
            // Elements are added in list order, so a round trip through both methods keeps the
            // order of the hosts.
            hosts.ForEach(o => {
                var host = new XElement("host", o);
                hostsRoot.Add(host);
            });

            return doc.ToString();
        }
    }
}
