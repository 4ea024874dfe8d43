namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Who pays an order's fee (a freight item's PaymentPartyId), the member 029's BoxDistributionManage sets. No code tells the number: 客户支付 (the customer) 1 is a plain chosen value.
    /// </summary>
    public enum OrderFeePayer : byte
    {
        客户支付 = 1
    }
}
