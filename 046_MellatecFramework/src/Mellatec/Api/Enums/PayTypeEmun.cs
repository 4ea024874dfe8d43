namespace Mellatec.Api.Enums
{
    /// <summary>How a business express is paid (BusinessExpress.PayTypeId): on account, owed by the customer; PayType_预付 and 预付, paid before (DeliveryExpressManage.9 and .6), 1 (plain chosen values).</summary>
    public enum PayTypeEmun
    {
        Arrears = 9,
        PayType_预付 = 1,
        预付 = PayType_预付
    }
}
