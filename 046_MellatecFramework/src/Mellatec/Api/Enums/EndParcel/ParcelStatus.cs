namespace Mellatec.Api.Enums.EndParcel
{
    /// <summary>
    /// A direct-delivery bag's status (EndParcels.ParcelStatus). 027's EndParcelDetail shows a status by its name here;
    /// no code here names one of its ids (the bag entry writes 80 as a number), so it holds no member and a status
    /// shows as its number.
    /// </summary>
    public enum ParcelStatus
    {
    }
}
