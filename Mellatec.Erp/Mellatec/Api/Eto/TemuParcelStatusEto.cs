using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A Temu parcel's stock-out trace sent to the Temu status queue (025's TemuParcelManage, in batches of 50): the order, when
    /// and by whom, the step in Chinese, English and Khmer, where, a remark and the status.
    /// </summary>
    [Serializable]
    public class TemuParcelStatusEto
    {
        public string OrderNo { get; set; }

        public DateTime OpTime { get; set; }

        public string OpUserName { get; set; }

        public string Operate { get; set; }

        public string EnOperate { get; set; }

        public string KhOperate { get; set; }

        public string OpLocation { get; set; }

        public string Remark { get; set; }

        public int Status { get; set; }
    }
}
