namespace Mellatec.Api.Enums
{
    /// <summary>How a business express is paid (BusinessExpress.PayTypeId): on account, owed by the customer; PayType_预付, paid before (DeliveryExpressManage.9), 1 (plain chosen values).</summary>
    public enum PayTypeEmun
    {
        Arrears = 9,
        PayType_预付 = 1
    }
}
