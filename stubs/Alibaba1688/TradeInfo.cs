// Stand-in for the 1688 open platform SDK (not served by NuGet here): an order's detail as its callers read it (the SDK's
// Java-style getters), filled from the trade call's JSON.
using Newtonsoft.Json;

namespace com.alibaba.trade.param
{
    public class TradeInfo
    {
        [JsonProperty] TradeBaseInfo baseInfo;
        [JsonProperty] TradeBizInfo orderBizInfo;
        [JsonProperty] TradeNativeLogistics nativeLogistics;

        public TradeBaseInfo getBaseInfo() => baseInfo;

        /// <summary>
        /// When the JSON has no orderBizInfo, this stub returns a new empty TradeBizInfo, whose
        /// getCreditOrderDetail() then gives null. The SDK's parameter classes return the field as
        /// it is, which would be null here. getNativeLogistics and getLogisticsItems below likewise
        /// give empty values in place of null.
        /// </summary>
        public TradeBizInfo getOrderBizInfo() => orderBizInfo ?? new TradeBizInfo();

        public TradeNativeLogistics getNativeLogistics() => nativeLogistics ?? new TradeNativeLogistics();
    }

    public class TradeBaseInfo
    {
        [JsonProperty] long id;
        [JsonProperty] string status;
        [JsonProperty] string totalAmount;
        [JsonProperty] string shippingFee;
        [JsonProperty] string alipayTradeId;
        [JsonProperty] System.DateTime? payTime;

        public long getId() => id;

        public string getStatus() => status;

        public string getTotalAmount() => totalAmount;

        public string getShippingFee() => shippingFee;

        public string getAlipayTradeId() => alipayTradeId;

        public System.DateTime? getPayTime() => payTime;
    }

    public class TradeBizInfo
    {
        [JsonProperty] TradeCreditOrderDetail creditOrderDetail;

        /// <summary>The credit (pay later) terms of an order paid on credit; null otherwise.</summary>
        public TradeCreditOrderDetail getCreditOrderDetail() => creditOrderDetail;
    }

    public class TradeCreditOrderDetail
    {
        [JsonProperty] string gracePeriodEndTime;

        public string getGracePeriodEndTime() => gracePeriodEndTime;
    }

    public class TradeNativeLogistics
    {
        [JsonProperty] TradeLogisticsItem[] logisticsItems;

        public TradeLogisticsItem[] getLogisticsItems() => logisticsItems ?? new TradeLogisticsItem[0];
    }

    public class TradeLogisticsItem
    {
        [JsonProperty] string logisticsCompanyName;
        [JsonProperty] string logisticsBillNo;
        [JsonProperty] string noLogisticsName;
        [JsonProperty] string noLogisticsTel;
        [JsonProperty] string fromProvince;
        [JsonProperty] string fromCity;
        [JsonProperty] string fromArea;
        [JsonProperty] string fromAddress;
        [JsonProperty] string deliveredTime;

        public string getLogisticsCompanyName() => logisticsCompanyName;

        public string getLogisticsBillNo() => logisticsBillNo;

        public string getNoLogisticsName() => noLogisticsName;

        public string getNoLogisticsTel() => noLogisticsTel;

        public string getFromProvince() => fromProvince;

        public string getFromCity() => fromCity;

        public string getFromArea() => fromArea;

        public string getFromAddress() => fromAddress;

        public string getDeliveredTime() => deliveredTime;
    }
}
