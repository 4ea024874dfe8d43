namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether an express order has its owner (ExpressOrder.OwnerStatuId), the member 029's DealPOSMessageHelper sets. No code tells the number: HasOwner 1 is a plain chosen value.
    /// </summary>
    public enum OwnerEnum : byte
    {
        HasOwner = 1
    }
}
