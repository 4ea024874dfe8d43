using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// The audience of a JPush push: the registration ids of the devices it goes to.
    /// </summary>
    public class registration
    {
        public List<string> registration_id { get; set; }
    }
}
