namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The pay type 029's BoxDistributionManage names (BusinessExpress.PayTypeId): 客户支付 (the customer pays) 1, the pay type
    /// whose freight 029's DealERPMessageHelper wants paid before a delivery.
    /// </summary>
    public partial class PayType
    {
        public const byte 客户支付 = 1;
    }
}
