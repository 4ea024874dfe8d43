using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// An express order's fees, with how reading them went (ReturnCode and ErrCode 200, or the error).
    /// </summary>
    [Serializable]
    public class ExpressPackageFeeItemResponse
    {
        public string ExpressNO { get; set; }

        public int ReturnCode { get; set; }

        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }

        public List<TransportBoxFeeItem> BoxDetailList { get; set; }
    }
}
