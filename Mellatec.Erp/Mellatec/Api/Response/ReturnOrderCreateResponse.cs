using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The return order made (its number).
    /// </summary>
    [Serializable]
    public class ReturnOrderCreateResponse : MellatecResponse
    {
        public Mellatec.Api.Domain.ReturnOrder ReturnOrder { get; set; }
    }
}
