using System.Collections.Generic;
using Mellatec.Api.Domain.HSCode;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The customs tariff codes (HSCodeService in PelbeRex.Orders.Services).
    /// </summary>
    public interface IHSCodeService
    {
        /// <summary>
        /// Every code not deleted, the whole tree as one flat list.
        /// </summary>
        List<HSCodeInfo> GetAllHSCodeInfos();
    }
}
