using System;
using System.Collections.Generic;
using Mellatec.Api.Domain.SaleService;

namespace Mellatec.Api.Response.SaleService
{
    /// <summary>
    /// A page of after-sale orders and how many there are in all.
    /// </summary>
    [Serializable]
    public class SaleListResponse : MellatecResponse
    {
        public int TotalCount { get; set; }

        public List<SaleOrderDto> SaleOrderList { get; set; }
    }
}
