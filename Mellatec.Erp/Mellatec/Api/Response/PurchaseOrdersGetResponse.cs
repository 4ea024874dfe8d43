using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    /// <summary>The purchase orders of a buying account that the Taobao sync assistant is to read: number, trade and pay numbers, mall.</summary>
    [Serializable]
    public class PurchaseOrdersGetResponse : MellatecResponse
    {
        public List<Mellatec.Data.SqlClient.PurchaseOrder> List { get; set; } = new List<Mellatec.Data.SqlClient.PurchaseOrder>();
    }
}
