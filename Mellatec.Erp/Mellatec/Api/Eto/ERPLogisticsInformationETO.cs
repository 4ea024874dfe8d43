using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A logistics node of a PSI stock-out's box that the ERP pushes to the PSI system (029's DealERPMessageHelper): the
    /// transfer and stock-out line it is of, when, the node's kind and the box.
    /// </summary>
    [Serializable]
    public class ERPLogisticsInformationETO
    {
        public string TransferNO { get; set; }

        public Guid StockOutDetailUniqueId { get; set; }

        public DateTime NodeDateTime { get; set; }

        public string NodeDescriptionType { get; set; }

        public string BoxNO { get; set; }
    }
}
