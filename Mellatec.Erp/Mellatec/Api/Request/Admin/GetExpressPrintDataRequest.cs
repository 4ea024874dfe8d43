using System;

namespace Mellatec.Api.Request.Admin
{
    /// <summary>
    /// The local express whose waybill print data is asked (026's ExpressPrintDataController): by its id, else by its number.
    /// </summary>
    [Serializable]
    public class GetExpressPrintDataRequest
    {
        public Guid? ExpressId { get; set; }

        public string ExpressNo { get; set; }
    }
}
