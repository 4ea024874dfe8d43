using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A country's dialling area offered for text messages: its code, number, flag picture, the
    /// rule its mobile numbers follow, and whether it is China.
    /// </summary>
    [Serializable]
    public class MsgArea
    {
        public string AreaCode { get; set; }

        public string AreaNumber { get; set; }

        public string AreaImg { get; set; }

        public string Regular { get; set; }

        public bool IsCn { get; set; }
    }
}
