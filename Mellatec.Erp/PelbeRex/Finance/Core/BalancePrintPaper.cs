using Mellatec.Server.Services;
using Mellatec.Utilities.Extensions;

namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// Dates and times are held as strings, so they must be formatted before they are set. Nothing
    /// here applies a culture. TotalAmount stays decimal, with its currency in CurrencyType.
    /// </summary>
    public class BalancePrintPaper
    {
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 收据编号
        /// </summary>
        public string RecieptNo { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradingDate { get; set; }

        public string Mobile { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 货币类型
        /// </summary>
        public string CurrencyType { get; set; }

        /// <summary>
        /// 主播
        /// </summary>
        public string LodaName { get; set; }

        /// <summary>
        /// 打印时间
        /// </summary>
        public string CurrentTime { get; set; }

        /// <summary>
        /// 网站名称
        /// </summary>
        public string WebsiteName { get; set; }
    }
}
