using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Orders
{
    /// <summary>The order items whose goods' id the Taobao page shows (the encrypted id) is still to be read.</summary>
    [Serializable]
    public class RebateEncryptionGetResponse : MellatecResponse
    {
        public List<RebateEncryptionInfo> Items { get; set; }
    }
}
