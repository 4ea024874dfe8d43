using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The order a job made or changed (its number).
    /// </summary>
    [Serializable]
    public class CustomerOrderAddResponse : MellatecResponse
    {
        public Mellatec.Api.Domain.CustomerOrder CustomerOrder { get; set; }
    }
}
