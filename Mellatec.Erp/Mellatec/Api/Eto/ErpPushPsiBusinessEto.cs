using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A business message the ERP pushes to the PSI (stock) system (029's DealPOSMessageHelper): its kind
    /// (StatusNodeType, a BasicEtoEnums.ErpPushPsiBusinessEnums value), its value and when it was made.
    /// </summary>
    [Serializable]
    public class ErpPushPsiBusinessEto
    {
        public byte StatusNodeType { get; set; }

        public ErpPushPsiBusinessStatusNodeValueObjectEto StatusNodeValue { get; set; }

        public DateTime CreatedOn { get; set; }
    }
}
