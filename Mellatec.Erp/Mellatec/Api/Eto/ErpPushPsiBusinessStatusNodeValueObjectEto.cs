using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// The value of an ErpPushPsiBusinessEto: the PSI stock-out line it answers and its value (the transport package's express number).
    /// </summary>
    [Serializable]
    public class ErpPushPsiBusinessStatusNodeValueObjectEto
    {
        public Guid StockOutDetailUniqueId { get; set; }

        public string ValueString { get; set; }
    }
}
