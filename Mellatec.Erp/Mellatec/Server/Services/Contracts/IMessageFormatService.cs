using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The system's message texts, which the passport hands to its member sites.
    /// </summary>
    public interface IMessageFormatService
    {
        List<MessageFormat> GetMessageFormats();
    }
}
