using System.Collections.Generic;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Items' data to and from their XML form, of which this holds what the built code calls; nothing
    /// here implements it yet.
    /// </summary>
    public interface IItemXmlService
    {
        /// <summary>
        /// The ladder price bands that a product's XML holds.
        /// </summary>
        List<Mellatec.Api.Domain.LadderPrice> GetLadderPriceFromXml(string xml);
    }
}
