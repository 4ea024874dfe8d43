/*
 * Holds one payment callback as deserialized by Newtonsoft.Json, with JsonProperty mapping each
 * short JSON key such as mcid, tid or fccref onto a readable property. String properties start as
 * empty strings, so a key absent from the payload leaves "" rather than null. ReceivedAt has no
 * mapping and is stamped with local DateTime.Now when the object is constructed. The transaction
 * time stays raw text until GetTransactionDateTime parses it on demand, and ToString gives a
 * one-line summary.
 */
using Newtonsoft.Json;
using System;

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// OnePay回调数据模型
    /// </summary>
    internal class OnePayCallback
    {
        /// <summary>
        /// 交易ID
        /// </summary>
        [JsonProperty("id")]
        public long Id { get; set; }

        /// <summary>
        /// 交易金额
        /// </summary>
        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 服务类型
        /// </summary>
        [JsonProperty("service")]
        public string Service { get; set; } = "";

        /// <summary>
        /// 商户ID
        /// </summary>
        [JsonProperty("mcid")]
        public string MerchantId { get; set; } = "";

        /// <summary>
        /// 终端ID
        /// </summary>
        [JsonProperty("tid")]
        public string TerminalId { get; set; } = "";

        /// <summary>
        /// 交易UUID
        /// </summary>
        [JsonProperty("uuid")]
        public string Uuid { get; set; } = "";

        /// <summary>
        /// 交易时间
        /// </summary>
        [JsonProperty("txtime")]
        public string TransactionTime { get; set; } = "";

        /// <summary>
        /// 货币代码
        /// </summary>
        [JsonProperty("ccy")]
        public string Currency { get; set; } = "";

        /// <summary>
        /// 商户名称
        /// </summary>
        [JsonProperty("merchantname")]
        public string MerchantName { get; set; } = "";

        /// <summary>
        /// 客户姓名
        /// </summary>
        [JsonProperty("name")]
        public string CustomerName { get; set; } = "";

        /// <summary>
        /// 客户电话
        /// </summary>
        [JsonProperty("phone")]
        public string Phone { get; set; } = "";

        /// <summary>
        /// 交易描述
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; } = "";

        /// <summary>
        /// 票据号
        /// </summary>
        [JsonProperty("ticket")]
        public string Ticket { get; set; } = "";

        /// <summary>
        /// 参考号
        /// </summary>
        [JsonProperty("fccref")]
        public string FccReference { get; set; } = "";

        /// <summary>
        /// 接收时间
        /// </summary>
        public DateTime ReceivedAt { get; set; } = DateTime.Now;

        /// <summary>
        /// 获取交易时间的DateTime对象
        /// </summary>
        public DateTime? GetTransactionDateTime()
        {
            // Parsing is exact and day first, with a two-digit day and month and a 24-hour clock,
            // so "03/05/…" reads as the third of May. Any other layout, an AM/PM suffix or a null
            // value fails.
            if (DateTime.TryParseExact(TransactionTime, "dd/MM/yyyy HH:mm:ss", 
                System.Globalization.CultureInfo.InvariantCulture, 
                System.Globalization.DateTimeStyles.None, 
                out DateTime result))
            {
                return result;
            }
            // A missing or malformed time yields null instead of throwing, so callers must handle
            // the null case.
            return null;
        }

        /// <summary>
        /// 返回回调数据的字符串表示
        /// </summary>
        public override string ToString()
        {
            // Amount is formatted with the current culture, and phone, merchant and reference
            // fields are left out of the summary.
            return $"OnePay交易 - ID: {Id}, UUID: {Uuid}, 金额: {Amount} {Currency}, 客户: {CustomerName}";
        }
    }
}
