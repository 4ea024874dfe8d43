namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The level a box's quote is given at (BoxCaluAmount.CouponRankId): 国内分销仓, a domestic distribution warehouse's box,
    /// which 027's TransportBoxSettingInfo lets through without an international price. An id nothing here shows: 5, chosen.
    /// </summary>
    public enum AbroadWarehouseLevel : byte
    {
        国内分销仓 = 5
    }
}
