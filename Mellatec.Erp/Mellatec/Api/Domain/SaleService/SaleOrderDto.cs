/*
 * Carries one after-sale order for listing; its items hang off SaleOrderItemList, which stays null
 * until assigned.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain.SaleService
{
    /// <summary>
    /// An after-sale order in a list, with its items.
    /// </summary>
    [Serializable]
    public class SaleOrderDto
    {
        public Guid Id { get; set; }

        public string SaleOrderNo { get; set; }

        public string OrderNo { get; set; }

        /// <summary>
        /// SaleTypeId and StatuId are bytes, so their codes run from 0 to 255.
        /// </summary>
        public byte SaleTypeId { get; set; }

        public byte StatuId { get; set; }

        public decimal Amount { get; set; }

        public DateTime CreationTime { get; set; }

        public List<SaleOrderItemDto> SaleOrderItemList { get; set; }
    }
}
