namespace Mellatec.Api.Enums
{
    /// <summary>Who pays a customer order item's domestic freight (CustomerOrderItems.FreightType): NationalFreight, the freight paid in the country, 1, and FreeShipping, none, 2; items of either carry no purchase service fee (chosen: no code tells the ids).</summary>
    public enum ProductFreightType : byte
    {
        NationalFreight = 1,
        FreeShipping = 2
    }
}
