using System;

namespace Mellatec.Api.Request.CRM
{
    /// <summary>
    /// Asks the signed-in customer's default sender address for parcels of a source (signed by the calling site).
    /// </summary>
    [Serializable]
    public class CustomerAddressTemplateRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public byte SourceId { get; set; }
    }
}
