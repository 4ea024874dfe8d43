using System.Collections.Generic;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// A mall's hosts to and from their XML form (MallXmlService in PelbeRex.Orders.Services).
    /// </summary>
    public interface IMallXmlService
    {
        List<string> GetHostsFromXml(string xml);

        string GetXmlFromHosts(List<string> hosts);
    }
}
