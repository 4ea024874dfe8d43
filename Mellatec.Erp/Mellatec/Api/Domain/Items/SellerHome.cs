using System.Collections.Generic;

namespace Mellatec.Api.Domain.Items
{
    /// <summary>
    /// A seller's shop as the home page lists it: the platform activities (ids) it takes part in.
    /// </summary>
    public class SellerHome
    {
        public List<string> ActIds { get; set; }
    }
}
