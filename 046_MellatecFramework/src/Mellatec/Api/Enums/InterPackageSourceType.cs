namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A direct-delivery bag's source (EndParcels.ParcelType, the values of Base_Dictionary type 204 that
    /// TransportPackageConfigurations.SourceTypeId names). 027's EndParcelDetail shows a source by its name here; no
    /// compiled code names one of its ids, so it holds no member and a source shows as its number.
    /// </summary>
    public enum InterPackageSourceType
    {
    }
}
