namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a shop works with the mall (Shops.CooperationModelId): 卖家专营, run by the seller, whose
    /// sales earn the customer a rebate. The number is this code's own.
    /// </summary>
    public enum CooperationModels : byte
    {
        卖家专营 = 1
    }
}
