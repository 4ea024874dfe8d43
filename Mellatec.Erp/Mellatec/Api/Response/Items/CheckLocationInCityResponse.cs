using Mellatec.Api.Domain;

namespace Mellatec.Api.Response.Items
{
    /// <summary>
    /// The business city a place lies in; null when it lies in none.
    /// </summary>
    public class CheckLocationInCityResponse
    {
        public City BusinessCity { get; set; }
    }
}
