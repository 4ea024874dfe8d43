namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A fee item of a box's freight finance rows (BoxFreightItem2FinanceDetails.FeeItem) as 025's
    /// TransportBoxManage names them, numbered here as no code lists them: the cross-border freight (FreightFee,
    /// also written FreigthFee), the freight inside the destination country, the box cost, the goods payment and the
    /// Chinese and Cambodian forklift fees.
    /// </summary>
    public enum FreightFeeType : byte
    {
        FreightFee = 1,
        FreigthFee = 1,
        InsideFreightFee = 2,
        BoxCost = 3,
        GoodsPayment = 4,
        CNForkliftFee = 5,
        KHForkliftFee = 6
    }
}
