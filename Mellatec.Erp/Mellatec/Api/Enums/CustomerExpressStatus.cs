namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The state of a customer's parcel as 028's PublicMethod.GetExpressOrderStatuById hands it out
    /// (an int). No code gives the numbers; they are numbered here in the order a parcel goes: made,
    /// stored, collected into a stock-out order, packed in a stored box, the box loaded, arrived and
    /// stocked out.
    /// </summary>
    public enum CustomerExpressStatus
    {
        Created = 1,
        PackageIsStorage = 2,
        PackageIsCollected = 3,
        BoxIsStorage = 4,
        BoxIsLoading = 5,
        BoxIsArrived = 6,
        BoxIsStockOut = 7
    }
}
