using System;
using System.Collections.Generic;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A PSI stock-out box's fees that the ERP pushes to the PSI system (027's box fee pages, on the ERPAndPSI exchange with
    /// PushFeeItemsKey): the transfer and stock-out line, the box, the kind of fee, who confirmed it and when, and its items.
    /// </summary>
    [Serializable]
    public class PSIFeeItemsEto
    {
        public string TransferNO { get; set; }

        public Guid StockOutDetailUniqueId { get; set; }

        public string BoxSerialNo { get; set; }

        public int FeeType { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CurrentOptionDate { get; set; }

        public List<FeeItemsInfo> FeeItemsInfo { get; set; }
    }
}
