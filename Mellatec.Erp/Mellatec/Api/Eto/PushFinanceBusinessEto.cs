using System;
using System.Collections.Generic;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A finance message (021's DealMQMessageService): what sent it, its kind (StatusNodeType: 1, online orders whose payment
    /// to settle) and its values (the tracking numbers).
    /// </summary>
    [Serializable]
    public class PushFinanceBusinessEto
    {
        public string SourceType { get; set; }

        public byte StatusNodeType { get; set; }

        public List<PushFinanceBusinessStatusNodeValueObjectEto> StatusNodeValueList { get; set; }
    }
}
