namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A fee item of a finance detail row (Settlement2FinanceDetails.FeeItem and the other item
    /// details), stored as a tinyint. Only the members the built code names are here; their
    /// numbers are this code's own, as no caller writes one of them as a number.
    /// </summary>
    public enum FeeItems : byte
    {
        GXPurchaseCost = 1,
        DomesticDelivery = 2,
        SettlementServiceFeeX = 3,
        ServiceFee = 4
    }
}
